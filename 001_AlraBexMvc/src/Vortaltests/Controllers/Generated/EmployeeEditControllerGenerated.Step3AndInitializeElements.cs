/*
 * Builds the view-element tree for step three of the employee edit screen and registers that step
 * with the step manager. It also adds one cell to another header table and supplies title, help
 * and tooltip texts that depend on the model's current perspective. Each Initialize method creates
 * its element only while the backing field is null, so repeat calls do nothing. Containers call
 * each child's initializer and then add that child's field to their collection, so the tree is
 * built top-down and depth-first. A parent's field is assigned before its children are
 * initialized, because each child reads that field as its ParentElement. InitializeElements starts
 * the whole build and ends with the OnAfterInitializeElements hook.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Security.Principal;
using System.Web.SessionState;
 

using AlraBex.Mvc.Vortaltests.Models; 
using AlraBex.Mvc.Vortaltests.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Newtonsoft.Json.Linq;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    public abstract partial class EmployeeEditControllerGenerated : AlraBexControllerBase<EmployeeEditModel>
    {

        /// <summary>
        /// Creates the empty third cell of the header table's first row. Its parent is read from
        /// the row field at creation time, so if that row field is still null the cell keeps a null
        /// ParentElement. No child collection is set here.
        /// </summary>
        public virtual void InitializeHeaderP3GenHeaderTableRow1Cell3Element()
        {
            if ((_fdsHeaderP3GenTblHeaderTableTrRow1TdCell3 == null))
            {
              _fdsHeaderP3GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell(null)
            {
                      Controller = this, 
                      Id = "fdsHeaderP3Gen_tblHeaderTable_trRow1_tdCell3", 
                      CssClass = "Validation", 
                      ParentElement = _fdsHeaderP3GenTblHeaderTableTrRow1, 
                  };
            }
        }

        /// <summary>
        /// Builds the step, wires its click to the step manager, attaches its field set and label,
        /// registers it with _stpmStepManager, and skips it when resources disable or hide it.
        /// _stpmStepManager must already be assigned, or AddStep throws a NullReferenceException.
        /// </summary>
        public virtual void Initializestep3Element()
        {
            if ((_stpstep3 == null))
            {
                // One wrapper instance serves as both HelpText and Title, so both show the same
                // empty text.
                StringValueWrapper curStepNoLabel = new StringValueWrapper(""); 
              _stpstep3 = new MVCViewStep("AlraBex.Vortaltests.EmployeeEdit.stpstep3")
            {
                      Controller = this, 
                      Id = "stpstep3", 
                      ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace, 
                      HelpText = curStepNoLabel, 
                      Title = curStepNoLabel, 
                      IsLocked = false, 
                      Printable = true, 
                  };
              // A click posts back through Ajax to StepManagerGoToStep, passing "stpstep3" as the
              // command argument so the action knows which step was chosen.
              _stpstep3.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
               AreaName = this.AreaName,
               ControllerName = this.ControllerName,
               BypassFormSubmit = false,
               ActionName = "StepManagerGoToStep",
               UseAjax = true,
               BlockForm = false,
               CommandArguments = new StringValueWrapper("stpstep3")
            });
                // IsLocked is set to false in the initializer just above, so on first creation
                // this branch always runs and the step body is built.
                if(!_stpstep3.IsLocked)
                {
                    // _stpstep3 is assigned before this call, so the field set created inside can
                    // take it as its ParentElement.
                    Initializestep_3Element();
                    _stpstep3.ChildElements.Add(_fdsstep_3);
                }
                 {
                   // The label is kept only as the step's AssociatedLabel and has no field of its
                   // own.
                   var labelElement = new MVCViewLabel("AlraBex.Vortaltests.EmployeeEdit.stpstep3")
                   {
                       Id = "step3Label",
                       Controller = this,
                       Text = new StringValueWrapper("Step3"),
                   };
                   _stpstep3.AssociatedLabel = labelElement;  
               _stpmStepManager.AddStep(_stpstep3);
                // The service action configuration is looked up under the key
                // "EmployeeEdit.StepManagerGoToStep.step3" for this step. The resource flags
                // tested below are read after this call.
                GetServiceActionConfiguration(new List<String>() {"EmployeeEdit.StepManagerGoToStep.step3"}, _stpstep3);
                 // If either resource flag is set, the model's step with the same "stpstep3" id is
                 // marked StepOver instead of being removed.
                 if (_stpstep3.DisableByResource == true || _stpstep3.InvisibleByResource == true) 
                 {  
                     this.Model.StepManager.GetStepById("stpstep3").StepOver = true;
                 }
                if(!_stpstep3.IsLocked)
                {
                    // Clearing RealStep's nodes happens only for an unlocked step, and only after
                    // the step has been added to the manager.
                    _stpstep3.RealStep.ClearNodes();
                }
               }
            }
        }

        /// <summary>
        /// Creates the step's field set. A single "Step3" wrapper supplies help text, title and
        /// legend, while SentenceCode names the help text resource.
        /// </summary>
        public virtual void Initializestep_3Element()
        {
            if ((_fdsstep_3 == null))
            {
                StringValueWrapper stepTitleLabel = new StringValueWrapper("Step3"); 
              _fdsstep_3 = new MVCViewFieldSet("AlraBex.Vortaltests.EmployeeEdit.fdsstep_3")
            {
                      Controller = this, 
                      Id = "fdsstep_3", 
                      ParentElement = _stpstep3, 
                      HelpText = stepTitleLabel, 
                      Title = stepTitleLabel, 
                      Legend = stepTitleLabel, 
                      SentenceCode = "AlraBex.Vortaltests.EmployeeEdit.fdsstep_3.ScreenElementHelpText", 
                  };
                // Assigning a new collection here replaces any children set during construction,
                // so the header table ends up as the only child.
                _fdsstep_3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                Initializestep_3HeaderTableElement();
                _fdsstep_3.ChildElements.Add(_fdsstep_3TblHeaderTable);
            }
        }

        /// <summary>
        /// Creates the form-styled header table that holds a single row.
        /// </summary>
        public virtual void Initializestep_3HeaderTableElement()
        {
            if ((_fdsstep_3TblHeaderTable == null))
            {
              _fdsstep_3TblHeaderTable = new MVCViewTable(null)
            {
                      Controller = this, 
                      Id = "fdsstep_3_tblHeaderTable", 
                      CssClass = "Form", 
                      ParentElement = _fdsstep_3, 
                  };
                _fdsstep_3TblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                Initializestep_3HeaderTableRow1Element();
                _fdsstep_3TblHeaderTable.ChildElements.Add(_fdsstep_3TblHeaderTableTrRow1);
            }
        }

        /// <summary>
        /// The row gets exactly three cells in this order: label cell, field cell and validation
        /// cell. Each cell is initialized right before it is added.
        /// </summary>
        public virtual void Initializestep_3HeaderTableRow1Element()
        {
            if ((_fdsstep_3TblHeaderTableTrRow1 == null))
            {
              _fdsstep_3TblHeaderTableTrRow1 = new MVCViewTableRow(null)
            {
                      Controller = this, 
                      Id = "fdsstep_3_tblHeaderTable_trRow1", 
                      ParentElement = _fdsstep_3TblHeaderTable, 
                  };
                _fdsstep_3TblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                Initializestep_3HeaderTableRow1Cell1Element();
                _fdsstep_3TblHeaderTableTrRow1.Cells.Add(_fdsstep_3TblHeaderTableTrRow1TdCell1);
                Initializestep_3HeaderTableRow1Cell2Element();
                _fdsstep_3TblHeaderTableTrRow1.Cells.Add(_fdsstep_3TblHeaderTableTrRow1TdCell2);
                Initializestep_3HeaderTableRow1Cell3Element();
                _fdsstep_3TblHeaderTableTrRow1.Cells.Add(_fdsstep_3TblHeaderTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Creates the label-styled cell that holds the "UniqueIdentifier3" label.
        /// </summary>
        public virtual void Initializestep_3HeaderTableRow1Cell1Element()
        {
            if ((_fdsstep_3TblHeaderTableTrRow1TdCell1 == null))
            {
              _fdsstep_3TblHeaderTableTrRow1TdCell1 = new MVCViewTableCell(null)
            {
                      Controller = this, 
                      Id = "fdsstep_3_tblHeaderTable_trRow1_tdCell1", 
                      CssClass = "Label", 
                      ParentElement = _fdsstep_3TblHeaderTableTrRow1, 
                  };
                _fdsstep_3TblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUniqueIdentifierGen3Element();
                _fdsstep_3TblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblUniqueIdentifierGen3);
            }
        }

        /// <summary>
        /// Creates the label, using one "UniqueIdentifier3" wrapper for help text, title and text.
        /// </summary>
        public virtual void InitializeUniqueIdentifierGen3Element()
        {
            if ((_lblUniqueIdentifierGen3 == null))
            {
                StringValueWrapper textLabel = new StringValueWrapper("UniqueIdentifier3"); 
              _lblUniqueIdentifierGen3 = new MVCViewLabel("AlraBex.Vortaltests.EmployeeEdit.lblUniqueIdentifierGen3")
            {
                      Controller = this, 
                      Id = "lblUniqueIdentifierGen3", 
                      ParentElement = _fdsstep_3TblHeaderTableTrRow1TdCell1, 
                      HelpText = textLabel, 
                      Title = textLabel, 
                      Text = textLabel, 
                  };
        // Only a format wrapper gets a data-sentencevalues attribute. Each of its values becomes
        // an entry with an empty key and that value, or an empty string when the value is unset.
        // For example, two values where only the first is set give two entries, the second with an
        // empty value. The list is serialized with JsonHelper for use in an HTML attribute.
        if(_lblUniqueIdentifierGen3.Text is StringFormatValueWrapper)
            {
                var data = new List<Object>();
                var sfvw = (StringFormatValueWrapper)_lblUniqueIdentifierGen3.Text;
                foreach(var sw in sfvw.Values)
                {
                    data.Add(new { key = "", value = sw.HasValue ? sw.Value : string.Empty});                
                }
                _lblUniqueIdentifierGen3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
            }
        }
        }

        /// <summary>
        /// Creates the field-styled cell that holds the unique identifier span.
        /// </summary>
        public virtual void Initializestep_3HeaderTableRow1Cell2Element()
        {
            if ((_fdsstep_3TblHeaderTableTrRow1TdCell2 == null))
            {
              _fdsstep_3TblHeaderTableTrRow1TdCell2 = new MVCViewTableCell(null)
            {
                      Controller = this, 
                      Id = "fdsstep_3_tblHeaderTable_trRow1_tdCell2", 
                      CssClass = "Field", 
                      ParentElement = _fdsstep_3TblHeaderTableTrRow1, 
                  };
                _fdsstep_3TblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                Initializestep_3HeaderTableRow1Cell2UniqueIdentifierElement();
                _fdsstep_3TblHeaderTableTrRow1TdCell2.ChildElements.Add(_fdsstep_3TblHeaderTableTrRow1TdCell2SpnUniqueIdentifier);
            }
        }

        /// <summary>
        /// Creates the span, using one "Test3" wrapper for help text, title and text.
        /// </summary>
        public virtual void Initializestep_3HeaderTableRow1Cell2UniqueIdentifierElement()
        {
            if ((_fdsstep_3TblHeaderTableTrRow1TdCell2SpnUniqueIdentifier == null))
            {
                StringValueWrapper textLabel = new StringValueWrapper("Test3"); 
              _fdsstep_3TblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = new MVCViewSpan("AlraBex.Vortaltests.EmployeeEdit.fdsstep_3_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier")
            {
                      Controller = this, 
                      Id = "fdsstep_3_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier", 
                      ParentElement = _fdsstep_3TblHeaderTableTrRow1TdCell2, 
                      HelpText = textLabel, 
                      Title = textLabel, 
                      Text = textLabel, 
                  };
        // Same sentence-values handling as the label above: format values are serialized into
        // data-sentencevalues, and unset values are written as empty strings.
        if(_fdsstep_3TblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)
            {
                var data = new List<Object>();
                var sfvw = (StringFormatValueWrapper)_fdsstep_3TblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text;
                foreach(var sw in sfvw.Values)
                {
                    data.Add(new { key = "", value = sw.HasValue ? sw.Value : string.Empty});                
                }
                _fdsstep_3TblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
            }
        }
        }

        /// <summary>
        /// Creates the validation-styled cell with no children. ChildElements is not assigned,
        /// unlike in the other two cells.
        /// </summary>
        public virtual void Initializestep_3HeaderTableRow1Cell3Element()
        {
            if ((_fdsstep_3TblHeaderTableTrRow1TdCell3 == null))
            {
              _fdsstep_3TblHeaderTableTrRow1TdCell3 = new MVCViewTableCell(null)
            {
                      Controller = this, 
                      Id = "fdsstep_3_tblHeaderTable_trRow1_tdCell3", 
                      CssClass = "Validation", 
                      ParentElement = _fdsstep_3TblHeaderTableTrRow1, 
                  };
            }
        }

        /// <summary>
        /// Runs the base initialization first, then builds the main form and the step manager.
        /// OnAfterInitializeElements runs last, so it sees every element those calls created.
        /// </summary>
        public override void InitializeElements() { 
            base.InitializeElements();
          InitializeMainFormElement();
          InitializeStepManagerElement();
          this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the title text for the current perspective and tags the element with the
        /// matching sentence code. For example, Update with key "Title" returns "Update" and sets
        /// "AlraBex.Vortaltests.EmployeeEdit.Update_Title". View returns "View" with the View_Title
        /// code. Any other key, the Default perspective or an unlisted perspective returns null and
        /// leaves the element unchanged.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) 
        {
            IValueWrapper<String> retVal = null;
            switch (this.Model.CurrentPerspective) {
                case EmployeeEditPerspectiveEnum.Update:
                    if (key == "Title") 
                    {
                            retVal = new StringValueWrapper("Update");
                        // A null element is allowed: the text is still returned, but no sentence
                        // code is set.
                        if (element != null)
                        {
                            element.SetSentenceCode("AlraBex.Vortaltests.EmployeeEdit.Update_Title");
                        }
                    }
                    break;

                case EmployeeEditPerspectiveEnum.View:
                    if (key == "Title") 
                    {
                            retVal = new StringValueWrapper("View");
                        if (element != null)
                        {
                            element.SetSentenceCode("AlraBex.Vortaltests.EmployeeEdit.View_Title");
                        }
                    }
                    break;

                case EmployeeEditPerspectiveEnum.Default:
                    break;

            }
            return retVal;
        }

        /// <summary>
        /// Only the "Title" key in the Update and View perspectives yields a wrapper, and that
        /// wrapper is empty. Every other case returns null, so callers can tell "no placeholder"
        /// apart from "empty help text".
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(string key) 
        {
            IValueWrapper<String> retVal = null;
            switch (this.Model.CurrentPerspective) {
                case EmployeeEditPerspectiveEnum.Update:
                    if (key == "Title") 
                    {
                            retVal = new StringValueWrapper("");
                    }
                    break;

                case EmployeeEditPerspectiveEnum.View:
                    if (key == "Title") 
                    {
                            retVal = new StringValueWrapper("");
                    }
                    break;

                case EmployeeEditPerspectiveEnum.Default:
                    break;

            }
            return retVal;
        }

        /// <summary>
        /// Follows the same rules as the help text lookup: an empty wrapper for "Title" under
        /// Update or View, and null for any other key or perspective.
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(string key) 
        {
            IValueWrapper<String> retVal = null;
            switch (this.Model.CurrentPerspective) {
                case EmployeeEditPerspectiveEnum.Update:
                    if (key == "Title") 
                    {
                            retVal = new StringValueWrapper("");
                    }
                    break;

                case EmployeeEditPerspectiveEnum.View:
                    if (key == "Title") 
                    {
                            retVal = new StringValueWrapper("");
                    }
                    break;

                case EmployeeEditPerspectiveEnum.Default:
                    break;

            }
            return retVal;
        }

    }
}
