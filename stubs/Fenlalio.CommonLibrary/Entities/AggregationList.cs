// Stand-in for the framework's aggregation id list (Fenlalio.CommonLibrary.Entities.AggregationList): the ids
// an entity links to (N:M), with the ids added and removed since it was loaded or saved.
using System;
using System.Collections.Generic;
using System.Xml;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>The linked ids, and the ids added and removed since the last save.</summary>
	[Serializable]
	public class AggregationList : List<long>
	{
		private List<long> addedIds = new List<long>();
		private List<long> removedIds = new List<long>();

		public AggregationList() { }

		public AggregationList(IEnumerable<long> ids) {
			AddRange(ids);
		}

		public AggregationList(long[] addedIds, long[] ids, long[] removedIds) {
			base.AddRange(ids);
			this.addedIds.AddRange(addedIds);
			this.removedIds.AddRange(removedIds);
		}

		/// <summary>Reads the list written by ToXml: Added, Items and Removed elements of Id elements.</summary>
		public AggregationList(XmlReader reader) {
			bool empty = reader.IsEmptyElement;
			reader.Read();
			if(empty) {
				return;
			}
			while(reader.NodeType != XmlNodeType.EndElement && !reader.EOF) {
				if(reader.NodeType == XmlNodeType.Element) {
					string part = reader.Name;
					List<long> target = part == "Added" ? addedIds : part == "Removed" ? removedIds : null;
					bool partEmpty = reader.IsEmptyElement;
					reader.Read();
					if(!partEmpty) {
						while(reader.NodeType != XmlNodeType.EndElement && !reader.EOF) {
							if(reader.NodeType == XmlNodeType.Element) {
								long id = reader.ReadElementContentAsLong();
								if(target == null) {
									base.Add(id);
								} else {
									target.Add(id);
								}
							} else {
								reader.Read();
							}
						}
						reader.Read();
					}
				} else {
					reader.Read();
				}
			}
			reader.Read();
		}

		public List<long> AddedIds => addedIds;

		public List<long> RemovedIds => removedIds;

		public new void Add(long id) {
			Insert(Count, id);
		}

		public new void AddRange(IEnumerable<long> ids) {
			foreach(long id in new List<long>(ids)) {
				Add(id);
			}
		}

		public new void Insert(int index, long id) {
			base.Insert(index, id);
			if(!removedIds.Remove(id)) {
				addedIds.Add(id);
			}
		}

		public new bool Remove(long id) {
			int index = IndexOf(id);
			if(index < 0) {
				return false;
			}
			RemoveAt(index);
			return true;
		}

		public new void RemoveAt(int index) {
			long id = this[index];
			base.RemoveAt(index);
			if(!addedIds.Remove(id)) {
				removedIds.Add(id);
			}
		}

		public new void Clear() {
			while(Count > 0) {
				RemoveAt(Count - 1);
			}
		}

		/// <summary>The current ids become the saved ones.</summary>
		public void MarkAsSaved() {
			addedIds.Clear();
			removedIds.Clear();
		}

		public void ToXml(XmlWriter writer, string elementName) {
			writer.WriteStartElement(elementName);
			WritePart(writer, "Added", addedIds);
			WritePart(writer, "Items", this);
			WritePart(writer, "Removed", removedIds);
			writer.WriteEndElement();
		}

		private static void WritePart(XmlWriter writer, string name, List<long> ids) {
			writer.WriteStartElement(name);
			foreach(long id in ids) {
				writer.WriteElementString("Id", id.ToString());
			}
			writer.WriteEndElement();
		}
	}
}
