// Stand-in for the framework's literal element (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement):
// content written into the page as it is.
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    /// <summary>Content written as it is (HTML).</summary>
    public class MVCViewLiteralElement : MVCViewElement
    {
        public string Content { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            writer.Write(this.Content);
        }
    }
}
