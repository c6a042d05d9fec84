// Stand-in for the framework's entity list (Fenlalio.CommonLibrary.Entities.EntityList<T>): a list of entities
// that raises events as items are added, removed or replaced, and keeps the ids of the saved entities taken
// out of it (RemovedIds) so that saving the list deletes them.
using System;
using System.Collections.Generic;
using System.Xml;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>A list of entities with change events (none for a null item) and the ids removed from it.</summary>
	[Serializable]
	public class EntityList<T> : CustomList<T> where T : IBaseEntity
	{
		private List<long> removedIds = new List<long>();
		private List<long> addedIds = new List<long>();

		public EntityList() { }

		public EntityList(int capacity) : base(capacity) { }

		public EntityList(IEnumerable<T> items) : base(items) { }

		public EntityList(List<T> items, int startIndex, int endIndex) : base(items) { }

		/// <summary>Reads the list from the XML element the reader is on (one child element per entity).</summary>
		public EntityList(XmlReader reader, ElementXmlSerializationConfig elemConfig) {
			XmlSerializationConfig config = elemConfig?.Config;
			bool empty = reader.IsEmptyElement;
			reader.Read();
			if(!empty) {
				while(reader.NodeType != XmlNodeType.EndElement && !reader.EOF) {
					if(reader.NodeType == XmlNodeType.Element) {
						base.Add((T)(object)BaseEntityDeserializer.DeserializeFromXml(typeof(T), reader, config));
					} else {
						reader.Read();
					}
				}
				reader.Read();
			}
		}

		[field: NonSerialized]
		public event CustomListEventHandler<T> AddedItem;

		[field: NonSerialized]
		public event CustomListEventHandler<T> RemovedItem;

		[field: NonSerialized]
		public event CustomListReplaceItemEventHandler<T> ReplacedItem;

		[field: NonSerialized]
		public event CustomListReplaceItemEventHandler<T> ReplacingItem;

		/// <summary>Ids of saved entities taken out of the list: saving the list deletes them.</summary>
		public List<long> RemovedIds => removedIds;

		/// <summary>Ids of the entities added to the list.</summary>
		public List<long> AddedIds => addedIds;

		public new T this[int index] {
			get { return base[index]; }
			set {
				T old = base[index];
				ReplacingItem?.Invoke(new CustomListReplaceItemEventArgs<T>(old, value, index));
				base[index] = value;
				Forget(old);
				ReplacedItem?.Invoke(new CustomListReplaceItemEventArgs<T>(old, value, index));
			}
		}

		public new void Add(T item) {
			Insert(Count, item);
		}

		public new void AddRange(IEnumerable<T> items) {
			if(items == null) {
				return;
			}
			foreach(T item in new List<T>(items)) {
				Add(item);
			}
		}

		public new void Insert(int index, T item) {
			base.Insert(index, item);
			if(item == null) {
				return;
			}
			if(item.Id > 0) {
				addedIds.Add(item.Id);
				removedIds.Remove(item.Id);
			}
			AddedItem?.Invoke(new CustomListEventArgs<T>(item, index));
		}

		public new bool Remove(T item) {
			int index = IndexOf(item);
			if(index < 0) {
				return false;
			}
			RemoveAt(index);
			return true;
		}

		public new void RemoveAt(int index) {
			T item = base[index];
			base.RemoveAt(index);
			Forget(item);
			if(item != null) {
				RemovedItem?.Invoke(new CustomListEventArgs<T>(item, index));
			}
		}

		public new void Clear() {
			while(Count > 0) {
				RemoveAt(Count - 1);
			}
		}

		private void Forget(T item) {
			BaseEntity entity = item as BaseEntity;
			if(item != null && (entity == null || !entity.IsNew) && item.Id > 0 && !removedIds.Contains(item.Id)) {
				removedIds.Add(item.Id);
			}
		}

		/// <summary>Writes each entity as an element.</summary>
		public void ToXml(XmlWriter writer, ElementXmlSerializationConfig elemConfig) {
			foreach(T item in this) {
				(item as BaseEntity)?.SerializeToXml(writer, elemConfig?.Config);
			}
		}
	}
}
