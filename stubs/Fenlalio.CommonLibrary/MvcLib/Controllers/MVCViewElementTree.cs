// Part of the controller-layer stand-in: the elements of a built element tree (children, table cells and any
// other element collection an element holds, and the rows a repeater makes).
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    internal static class MVCViewElementTree
    {
        /// <summary>Adds the element and every element below it, each once.</summary>
        public static void Walk(MVCViewElement element, List<MVCViewElement> elements, HashSet<MVCViewElement> seen)
        {
            if (element == null || !seen.Add(element))
                return;
            elements.Add(element);
            // a repeater's rows are made by its creator, from the nodes of its collection
            MVCViewRepeater repeater = element as MVCViewRepeater;
            if (repeater != null && repeater.ElementCreator != null)
            {
                foreach (MVCViewElement row in repeater.ElementCreator.CreateElements())
                    Walk(row, elements, seen);
            }
            foreach (PropertyInfo property in element.GetType().GetProperties())
            {
                if (property.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(property.PropertyType) || property.GetIndexParameters().Length > 0)
                    continue;
                IEnumerable items = property.GetValue(element) as IEnumerable;
                if (items == null)
                    continue;
                foreach (object item in items)
                {
                    if (item == null)
                        continue;
                    MVCViewElement child = item as MVCViewElement;
                    if (child == null)
                        break;
                    Walk(child, elements, seen);
                }
            }
        }
    }
}
