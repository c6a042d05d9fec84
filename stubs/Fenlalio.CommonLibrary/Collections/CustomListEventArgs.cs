// Stand-in for the framework's list events (Fenlalio.CommonLibrary.Collections): the item added to or
// removed from a list, and its index.
using System;

namespace Fenlalio.CommonLibrary.Collections
{
    public delegate void CustomListEventHandler<T>(CustomListEventArgs<T> args);

    [Serializable]
    public class CustomListEventArgs<T> : EventArgs
    {
        public CustomListEventArgs(T item, int index)
        {
            Item = item;
            Index = index;
        }

        public T Item { get; private set; }

        public int Index { get; private set; }
    }
}
