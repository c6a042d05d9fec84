// Stand-in for the framework's password field (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewPassword).
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewPassword : MVCViewTextBox
    {
        public MVCViewPassword() { }

        public MVCViewPassword(string Id) : base(Id) { }

        /// <summary>Whether the browser may fill the field in (a boolean wrapper).</summary>
        public object Autocomplete { get; set; }

        protected override string InputType
        {
            get { return "password"; }
        }

        protected override void AddElementAttributes(HtmlTextWriter writer)
        {
            base.AddElementAttributes(writer);
            if (this.Autocomplete != null && !IsTrue(this.Autocomplete)) writer.AddAttribute("autocomplete", "off");
        }
    }
}
