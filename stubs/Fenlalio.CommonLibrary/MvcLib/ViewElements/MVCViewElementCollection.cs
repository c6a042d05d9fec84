// Stand-in for the framework's element lists (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<T>
// and MVCViewElementCollection): the child elements of an element, rendered in the order they were added; and the
// composite element base (MVCViewCompositeElement<T>) that every element with children derives from.
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewElementCollection<T> : CustomList<T> where T : MVCViewElement
    {
        public MVCViewElementCollection() { }

        public MVCViewElementCollection(IEnumerable<T> elements) : base(elements) { }
    }

    public class MVCViewElementCollection : MVCViewElementCollection<MVCViewElement>
    {
        public MVCViewElementCollection() { }
    }

    /// <summary>An element that holds child elements (ChildElements).</summary>
    public class MVCViewCompositeElement<T> : MVCViewElement where T : MVCViewElement
    {
        public MVCViewCompositeElement() { }

        public MVCViewCompositeElement(string Id) : base(Id) { }
    }
}
