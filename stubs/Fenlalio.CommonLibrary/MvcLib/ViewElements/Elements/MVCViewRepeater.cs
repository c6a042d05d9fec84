// Stand-in for the framework's repeater (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater):
// renders, in order, the elements its creator makes for the nodes of its collection value node. It writes no
// tag of its own, so that it can repeat rows inside a table.
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewRepeater : MVCViewElement
    {
        public MVCViewRepeater() { }

        public MVCViewRepeater(string Id) : base(Id) { }

        public MVCViewRepeaterElementsCreatorBase ElementCreator { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            if (!this.IsShown || this.ElementCreator == null) return;
            foreach (MVCViewRepeaterElement element in this.ElementCreator.CreateElements())
            {
                if (element != null) element.Render(writer);
            }
            this.RenderChildren(writer);
        }
    }
}
