// Stand-in for the framework's list replace event (Fenlalio.CommonLibrary.Serialization.CustomListReplaceItemEventArgs<T>).
using System;

namespace Fenlalio.CommonLibrary.Serialization
{
	/// <summary>
	/// The item that a list replaced at an index, and the item that replaced it.
	/// </summary>
	public class CustomListReplaceItemEventArgs<T> : EventArgs
	{
		public CustomListReplaceItemEventArgs(T replacedItem, T replacingItem, int index) {
			ReplacedItem = replacedItem;
			ReplacingItem = replacingItem;
			Index = index;
		}

		public T ReplacedItem { get; private set; }
		public T ReplacingItem { get; private set; }
		public int Index { get; private set; }
	}

	public delegate void CustomListReplaceItemEventHandler<T>(CustomListReplaceItemEventArgs<T> args);
}
