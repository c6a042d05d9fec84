// Stand-in for the framework's repeater parts (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewRepeaterElement,
// MVCViewRepeaterElementItem, MVCViewRepeaterElementCreator<T>, MVCViewRepeaterValueNodeElementsCreator<TNode, TValue>):
// the controller's creator makes one repeater element per node of a collection value node; each holds items,
// each item holds the elements rendered for that node.
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    /// <summary>Makes the repeater element of the node at a row index.</summary>
    public delegate MVCViewRepeaterElement MVCViewRepeaterElementCreator<T>(int rowIdx, T item);

    /// <summary>Makes the repeater elements of a repeater.</summary>
    public abstract class MVCViewRepeaterElementsCreatorBase
    {
        public abstract IEnumerable<MVCViewRepeaterElement> CreateElements();
    }

    /// <summary>One repeater element per node of a collection value node, in order.</summary>
    public class MVCViewRepeaterValueNodeElementsCreator<TNode, TValue> : MVCViewRepeaterElementsCreatorBase
    {
        private readonly object _source;
        private readonly MVCViewRepeaterElementCreator<TNode> _creator;

        public MVCViewRepeaterValueNodeElementsCreator(object source, MVCViewRepeaterElementCreator<TNode> creator)
        {
            _source = source;
            _creator = creator;
        }

        public override IEnumerable<MVCViewRepeaterElement> CreateElements()
        {
            return MVCViewElement.GetItems<TNode>(_source).Select((item, index) => _creator(index, item)).ToList();
        }
    }

    /// <summary>The part of a repeater made for one node.</summary>
    public class MVCViewRepeaterElement : MVCViewElement
    {
        public MVCViewRepeaterElement(MVCViewRepeater repeater, int rowIdx) : this(repeater, rowIdx, null) { }

        public MVCViewRepeaterElement(MVCViewRepeater repeater, int rowIdx, string Id) : base(Id)
        {
            this.ParentElement = repeater;
            this.RowIndex = rowIdx;
            this.Items = new List<MVCViewRepeaterElementItem>();
        }

        public int RowIndex { get; private set; }
        public List<MVCViewRepeaterElementItem> Items { get; private set; }

        public override void Render(HtmlTextWriter writer)
        {
            foreach (MVCViewRepeaterElementItem item in this.Items)
            {
                if (item != null) item.Render(writer);
            }
        }
    }

    /// <summary>Elements of a repeater element, rendered in order.</summary>
    public class MVCViewRepeaterElementItem : MVCViewElement
    {
        public MVCViewRepeaterElementItem(MVCViewRepeaterElement repeaterElement) : this(repeaterElement, null) { }

        public MVCViewRepeaterElementItem(MVCViewRepeaterElement repeaterElement, string Id) : base(Id)
        {
            this.ParentElement = repeaterElement;
            this.Elements = new List<MVCViewElement>();
        }

        public List<MVCViewElement> Elements { get; private set; }

        public override void Render(HtmlTextWriter writer)
        {
            foreach (MVCViewElement element in this.Elements)
            {
                if (element != null) element.Render(writer);
            }
        }
    }
}
