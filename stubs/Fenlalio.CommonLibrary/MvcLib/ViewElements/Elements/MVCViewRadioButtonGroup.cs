// Stand-in for the framework's radio buttons (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup,
// MVCViewRadioButton and the radio button creators): a group of radio buttons sharing the group's name, one per
// node of a collection value node (or yes/no for a boolean node), the one of the node's value checked.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewRadioButtonGroup : MVCViewControlElement
    {
        public MVCViewRadioButtonGroup() { }

        public MVCViewRadioButtonGroup(string Id) : base(Id) { }

        public MVCViewRadioButtonCollectionCreatorBase ItemCreator { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, HtmlTextWriterTag.Span);
        }

        protected override void AddCommonAttributes(HtmlTextWriter writer)
        {
            // The name belongs to the buttons, not to the span around them.
            string name = this.Name;
            this.Name = null;
            base.AddCommonAttributes(writer);
            this.Name = name;
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            if (this.ItemCreator == null) return;
            List<MVCViewRadioButton> buttons = this.ItemCreator.CreateButtons().Where(b => b != null).ToList();
            string value = this.GetValueText();
            bool anyChecked = buttons.Any(b => b.Checked);
            int index = 0;
            foreach (MVCViewRadioButton button in buttons)
            {
                bool isChecked = button.Checked || (!anyChecked && value != null && string.Equals(value, GetText(button.Value), StringComparison.OrdinalIgnoreCase));
                button.Render(writer, this, (this.Id ?? this.Name) + "_" + index++, isChecked);
            }
        }
    }

    public class MVCViewRadioButton : MVCViewElement
    {
        public MVCViewRadioButton() { }

        public MVCViewRadioButton(string Id) : base(Id) { }

        public object Text { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }

        public void Render(HtmlTextWriter writer, MVCViewRadioButtonGroup group, string id, bool isChecked)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "radio");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, id);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, group.Name ?? group.Id);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, GetText(this.Value) ?? string.Empty);
            if (isChecked) writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            if (!group.IsEnabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            group.AddGroupTriggers(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.For, id);
            writer.RenderBeginTag(HtmlTextWriterTag.Label);
            writer.WriteEncodedText(GetText(this.Text) ?? string.Empty);
            writer.RenderEndTag();
        }
    }

    /// <summary>Makes the buttons of a group.</summary>
    public abstract class MVCViewRadioButtonCollectionCreatorBase
    {
        public abstract IEnumerable<MVCViewRadioButton> CreateButtons();
    }

    /// <summary>Yes and no buttons for a boolean value node.</summary>
    public class MVCViewRadioButtonBooleanCreator : MVCViewRadioButtonCollectionCreatorBase
    {
        private readonly object _trueText;
        private readonly object _falseText;
        private readonly string _trueCode;
        private readonly string _falseCode;

        public MVCViewRadioButtonBooleanCreator(MVCViewRadioButtonGroup group, object valueNode, object trueText, object falseText, string trueTextCode, string falseTextCode)
        {
            _trueText = trueText;
            _falseText = falseText;
            _trueCode = trueTextCode;
            _falseCode = falseTextCode;
        }

        public override IEnumerable<MVCViewRadioButton> CreateButtons()
        {
            yield return new MVCViewRadioButton(_trueCode) { Text = _trueText, Value = "true" };
            yield return new MVCViewRadioButton(_falseCode) { Text = _falseText, Value = "false" };
        }
    }

    /// <summary>Makes the button of one node.</summary>
    public class MVCViewRadioButtonValueNodeCreator<TNode, TModel>
    {
        public MVCViewRadioButtonValueNodeCreator(Func<TNode, MVCViewRadioButton> create)
        {
            this.Create = create;
        }

        public Func<TNode, MVCViewRadioButton> Create { get; private set; }
    }

    /// <summary>One button per node of a collection value node.</summary>
    public class MVCViewRadioButtonNodeCollectionCreator<TNode> : MVCViewRadioButtonCollectionCreatorBase
    {
        private readonly object _source;
        private readonly Func<TNode, MVCViewRadioButton> _create;

        public MVCViewRadioButtonNodeCollectionCreator(object source, Func<TNode, MVCViewRadioButton> create)
        {
            _source = source;
            _create = create;
        }

        public override IEnumerable<MVCViewRadioButton> CreateButtons()
        {
            return MVCViewElement.GetItems<TNode>(_source).Select(_create).ToList();
        }
    }

    public class MVCViewRadioButtonValueNodeCollectionCreator<TNode, TModel> : MVCViewRadioButtonNodeCollectionCreator<TNode>
    {
        public MVCViewRadioButtonValueNodeCollectionCreator(object source, MVCViewRadioButtonValueNodeCreator<TNode, TModel> creator) : base(source, creator.Create) { }

        public MVCViewRadioButtonValueNodeCollectionCreator(object source, Func<TNode, MVCViewRadioButton> create) : base(source, create) { }
    }

    public class MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<TNode, TValue> : MVCViewRadioButtonNodeCollectionCreator<TNode>
    {
        public MVCViewRadioButtonPrimitiveValueNodeCollectionCreator(object source, Func<TNode, MVCViewRadioButton> create) : base(source, create) { }
    }
}
