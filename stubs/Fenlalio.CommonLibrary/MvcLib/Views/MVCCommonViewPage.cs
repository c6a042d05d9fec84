// Stand-in for the framework's view page base (Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<T>):
// a WebForms MVC view page whose generated subclass takes its elements from ViewData in OnInit; the page's
// markup writes them with RenderElement and includes the client script with ScriptTag.
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcLib.Views
{
    public class MVCCommonViewPage<TModel> : ViewPage<TModel>
    {
        /// <summary>The element as HTML; nothing when the controller did not publish it.</summary>
        public string RenderElement(MVCViewElement element)
        {
            return element == null ? string.Empty : element.ToString();
        }

        /// <summary>The script tag of the client script that runs the elements' triggers.</summary>
        public string ScriptTag
        {
            get { return "<script type=\"text/javascript\" src=\"" + this.ResolveUrl("~/Scripts/alrabex.js") + "\"></script>"; }
        }
    }
}
