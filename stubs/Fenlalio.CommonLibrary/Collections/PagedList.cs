// Stand-in for the framework's paged list (Fenlalio.CommonLibrary.Entities.PagedList<T>, kept with the
// other lists): one page of a query's rows; HasMoreEntities tells whether rows follow.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities
{
    [Serializable]
    public class PagedList<T> : CustomList<T>
    {
        public PagedList() { }

        public PagedList(IEnumerable<T> collection) : base(collection) { }
    }
}
