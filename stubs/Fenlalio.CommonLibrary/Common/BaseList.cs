// Stand-in for the framework's base list (Fenlalio.CommonLibrary.Common.BaseList<T>): a serializable
// List<T> that the framework's lists derive from.
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Common
{
    [Serializable]
    public class BaseList<T> : List<T>
    {
        public BaseList() { }

        public BaseList(int capacity) : base(capacity) { }

        public BaseList(IEnumerable<T> collection) : base(collection) { }
    }
}
