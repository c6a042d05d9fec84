// Stand-in for the framework's include element contract (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewInclude):
// what a view holds an include element as, whatever its controller and model types; the include renders the
// included screen.
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewInclude
    {
        void Render(HtmlTextWriter writer);
    }
}
