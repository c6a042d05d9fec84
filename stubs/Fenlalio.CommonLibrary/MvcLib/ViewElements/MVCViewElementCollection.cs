// Stand-in for the framework's element lists (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<T>
// and MVCViewElementCollection): the child elements of an element, rendered in the order they were added.
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewElementCollection<T> : List<T> where T : MVCViewElement
    {
        public MVCViewElementCollection() { }

        public MVCViewElementCollection(IEnumerable<T> elements) : base(elements) { }
    }

    public class MVCViewElementCollection : MVCViewElementCollection<MVCViewElement>
    {
        public MVCViewElementCollection() { }
    }
}
