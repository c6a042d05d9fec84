// Stand-in for the framework's element kinds between the element base and the input elements
// (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewNamedElement, MVCViewEnableElement, MVCViewControlElement):
// a named element, one that can be disabled, and a form control bound to a value node.
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewNamedElement : MVCViewCompositeElement<MVCViewElement>
    {
        public MVCViewNamedElement() { }

        public MVCViewNamedElement(string Id) : base(Id) { }
    }

    public class MVCViewEnableElement : MVCViewNamedElement
    {
        public MVCViewEnableElement() { }

        public MVCViewEnableElement(string Id) : base(Id) { }

        protected override void AddCommonAttributes(HtmlTextWriter writer)
        {
            base.AddCommonAttributes(writer);
            if (!this.IsEnabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            if (this.IsReadOnly) writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
        }
    }

    public class MVCViewControlElement : MVCViewEnableElement
    {
        public MVCViewControlElement() { }

        public MVCViewControlElement(string Id) : base(Id) { }

        /// <summary>The value shown; when not set, the value of the bound value node.</summary>
        public object Value { get; set; }

        /// <summary>The text of Value, or of the bound value node when Value is not set.</summary>
        public virtual string GetValueText()
        {
            return GetText(this.Value ?? this.GetValueNode());
        }
    }
}
