// Stand-in for the framework's list (Fenlalio.CommonLibrary.Collections.CustomList<T>): a List<T> that
// also tells whether more items than it holds are there to be fetched.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Collections
{
    [Serializable]
    public class CustomList<T> : BaseList<T>
    {
        public CustomList() { }

        public CustomList(int capacity) : base(capacity) { }

        public CustomList(IEnumerable<T> collection) : base(collection) { }

        /// <summary>True when the source holds more items than this page.</summary>
        public bool HasMoreEntities { get; set; }
    }
}
