// Stand-in for the framework's step manager (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager,
// MVCViewStep, Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewStepsPlaceHolder, and the model side
// Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager, MVCStep): a wizard of steps kept in the model; the current
// step's content shows in the steps place holder, the others are hidden; moving on validates the current step's
// nodes, and steps marked StepOver are passed by.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    /// <summary>A step of the model's step manager: its id and the nodes validated before leaving it.</summary>
    [Serializable]
    public class MVCStep
    {
        private readonly List<INode> _nodes = new List<INode>();

        public string Id { get; set; }
        /// <summary>True when navigation passes the step by.</summary>
        public bool StepOver { get; set; }

        public IList<INode> Nodes
        {
            get { return _nodes; }
        }

        public void AddNode(INode node)
        {
            if (node != null) _nodes.Add(node);
        }

        public void ClearNodes()
        {
            _nodes.Clear();
        }

        /// <summary>Validates the step's nodes; true when all are valid.</summary>
        public bool Validate()
        {
            bool valid = true;
            foreach (INode node in _nodes)
            {
                valid &= node.Validate();
            }
            return valid;
        }
    }

    /// <summary>The steps of a wizard and the current one.</summary>
    [Serializable]
    public class MVCStepManager
    {
        private readonly List<MVCStep> _steps = new List<MVCStep>();

        public object Model { get; set; }
        public string CurrentStepId { get; set; }

        public IList<MVCStep> Steps
        {
            get { return _steps; }
        }

        public MVCStep CurrentStep
        {
            get { return this.GetStepById(this.CurrentStepId) ?? _steps.FirstOrDefault(s => !s.StepOver) ?? _steps.FirstOrDefault(); }
        }

        public void AddStep(MVCStep step)
        {
            _steps.Add(step);
        }

        public MVCStep GetStepById(string id)
        {
            return _steps.FirstOrDefault(s => s.Id == id);
        }

        /// <summary>Makes the step current (unless it is passed by).</summary>
        public void GoToStep(string id)
        {
            MVCStep step = this.GetStepById(id);
            if (step != null && !step.StepOver) this.CurrentStepId = step.Id;
        }

        /// <summary>Moves to the next step not passed by; with validate, only when the current step is valid.</summary>
        public bool GoToNextStep(bool validate)
        {
            MVCStep current = this.CurrentStep;
            if (current == null || (validate && !current.Validate())) return false;
            MVCStep next = _steps.Skip(_steps.IndexOf(current) + 1).FirstOrDefault(s => !s.StepOver);
            if (next == null) return false;
            this.CurrentStepId = next.Id;
            return true;
        }

        public bool GoToPreviousStep()
        {
            MVCStep current = this.CurrentStep;
            if (current == null) return false;
            MVCStep previous = _steps.Take(_steps.IndexOf(current)).LastOrDefault(s => !s.StepOver);
            if (previous == null) return false;
            this.CurrentStepId = previous.Id;
            return true;
        }

        /// <summary>Validates a step (the current one when no id is given).</summary>
        public bool Validate(string stepId)
        {
            MVCStep step = string.IsNullOrEmpty(stepId) ? this.CurrentStep : this.GetStepById(stepId);
            return step == null || step.Validate();
        }
    }
}

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>The steps bar: one entry per step (number, label), the current one marked, and the validate link.</summary>
    public class MVCViewStepManager : MVCViewElement
    {
        private readonly List<MVCViewStep> _steps = new List<MVCViewStep>();

        public MVCStepManager RealManager { get; set; }
        public object Model { get; set; }
        public bool ShowProgress { get; set; }
        public bool ShowValidation { get; set; }
        public bool ShowStepNumber { get; set; }
        public MVCViewLink ValidatorButton { get; set; }
        /// <summary>The place holder that shows the steps' content.</summary>
        public MVCViewElement PostElement { get; set; }

        public List<MVCViewStep> Steps
        {
            get { return _steps; }
        }

        /// <summary>The step element of the model's current step.</summary>
        public MVCViewStep CurrentStep
        {
            get
            {
                MVCStep current = this.RealManager == null ? null : this.RealManager.CurrentStep;
                return _steps.FirstOrDefault(s => current != null && s.Id == current.Id) ?? _steps.FirstOrDefault();
            }
        }

        public void AddStep(MVCViewStep step)
        {
            step.Manager = this;
            if (this.RealManager != null) step.RealStep = this.RealManager.GetStepById(step.Id);
            _steps.Add(step);
        }

        public override void Render(HtmlTextWriter writer)
        {
            this.CssClass = string.IsNullOrEmpty(this.CssClass) ? "stepmanager" : this.CssClass;
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            if (this.AssociatedLabel != null) this.AssociatedLabel.Render(writer);
            MVCViewStep current = this.CurrentStep;
            writer.RenderBeginTag(HtmlTextWriterTag.Ol);
            int number = 1;
            foreach (MVCViewStep step in _steps)
            {
                if (step.InvisibleByResource == true) continue;
                step.RenderEntry(writer, number++, step == current, this.ShowStepNumber);
            }
            writer.RenderEndTag();
            if (this.ShowProgress && _steps.Count > 0)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "stepmanager-progress");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText((_steps.IndexOf(current) + 1) + " / " + _steps.Count);
                writer.RenderEndTag();
            }
            if (this.ShowValidation && this.ValidatorButton != null) this.ValidatorButton.Render(writer);
        }
    }

    /// <summary>A step: an entry of the steps bar; its child elements are its content in the place holder.</summary>
    public class MVCViewStep : MVCViewElement
    {
        public MVCViewStep(string Id) : base(Id)
        {
            this.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        }

        public bool IsLocked { get; set; }
        public bool Printable { get; set; }
        public bool? DisableByResource { get; set; }
        public bool? InvisibleByResource { get; set; }
        public MVCStep RealStep { get; set; }
        public MVCViewStepManager Manager { get; set; }

        /// <summary>Writes the step's entry in the steps bar (its click triggers go to the step).</summary>
        public void RenderEntry(HtmlTextWriter writer, int number, bool isCurrent, bool showNumber)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ClientId + "_entry");
            writer.AddAttribute(HtmlTextWriterAttribute.Class, isCurrent ? "step step-current" : "step");
            if (this.DisableByResource != true && !this.IsLocked) this.AddGroupTriggers(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Li);
            if (showNumber) writer.WriteEncodedText(number + ". ");
            if (this.AssociatedLabel != null) this.AssociatedLabel.Render(writer);
            else writer.WriteEncodedText(GetText(this.Title) ?? this.Id);
            writer.RenderEndTag();
        }

        /// <summary>Writes the step's content, shown only when the step is current.</summary>
        public void RenderStepContent(HtmlTextWriter writer, string placeHolderId, bool isCurrent)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, placeHolderId + "_" + this.ClientId);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, isCurrent ? "PlaceHolderDisplay" : "PlaceHolderHidden");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            this.RenderChildren(writer);
            writer.RenderEndTag();
        }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderStepContent(writer, this.ParentElement == null ? string.Empty : this.ParentElement.ClientId, this.Manager == null || this.Manager.CurrentStep == this);
        }
    }
}

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    /// <summary>Where the steps of a step manager show their content: one block per step, the current one shown.</summary>
    public class MVCViewStepsPlaceHolder : MVCViewElement
    {
        /// <summary>The name the step manager is published under (AddViewElementInstance puts it in ViewData).</summary>
        public string AssociatedStepManagerId { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            MVCViewStepManager manager = this.FindManager();
            if (manager == null)
            {
                base.RenderContent(writer);
                return;
            }
            MVCViewStep current = manager.CurrentStep;
            foreach (MVCViewStep step in manager.Steps)
            {
                step.RenderStepContent(writer, this.ClientId, step == current);
            }
        }

        private MVCViewStepManager FindManager()
        {
            if (this.Controller == null || string.IsNullOrEmpty(this.AssociatedStepManagerId)) return null;
            return this.Controller.ViewData[this.AssociatedStepManagerId] as MVCViewStepManager;
        }
    }
}
