// Stand-in for the framework's include element contract (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewInclude):
// what a view holds an include element as, whatever its controller and model types; the include renders the
// included screen.
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewInclude
    {
        void Render(HtmlTextWriter writer);

        /// <summary>Adds the value nodes of the included screen's elements, under the names they are posted with.</summary>
        void CollectBoundNodes(System.Collections.Generic.IDictionary<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> targets);
    }
}
