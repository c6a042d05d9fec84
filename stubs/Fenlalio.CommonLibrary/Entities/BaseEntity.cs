// Stand-in for the framework's entity base (Fenlalio.CommonLibrary.Entities.BaseEntity): identity, version
// and audit fields, state and dirty tracking, reading a row, binary and XML serialization, written from the
// generated entities that derive from it.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Transactions;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>
	/// The properties changed since an entity was loaded or saved, with their values before the first change;
	/// enumerated as property names.
	/// </summary>
	[Serializable]
	public class DirtyPropertyCollection : IEnumerable<string>
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public int Count => values.Count;

		public ICollection<string> Keys => values.Keys;

		public object this[string propertyName] => values[propertyName];

		public bool ContainsKey(string propertyName) => values.ContainsKey(propertyName);

		public bool TryGetValue(string propertyName, out object value) => values.TryGetValue(propertyName, out value);

		public void Add(string propertyName, object originalValue) => values.Add(propertyName, originalValue);

		public IEnumerator<string> GetEnumerator() => values.Keys.GetEnumerator();

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
	}

	/// <summary>
	/// Base of every entity.
	/// </summary>
	[Serializable]
	public abstract class BaseEntity : IBaseEntity, ICloneable
	{
		public const short GO_TO_BASE_SERIALIZATION_TOKEN = 0;
		public const short END_OF_OBJECT_SERIALIZATION_TOKEN = -1;
		public const short END_OF_SERIALIZATION_STREAM_TOKEN = -2;
		public const int GUID_BYTES_COUNT = 16;

		private static readonly Random random = new Random();
		private DirtyPropertyCollection persistenceValues;
		private bool isNew = true;

		protected BaseEntity() {
			RuntimeState = BaseEntityStateEnum.New;
		}

		#region Identity, version and audit
		protected long _Id;
		protected int _VersionNumber;

		public virtual long Id { get { return _Id; } set { _Id = value; } }
		public virtual int VersionNumber { get { return _VersionNumber; } set { _VersionNumber = value; } }
		public virtual int PersistOrder { get; set; }
		public virtual string CreatedBy { get; set; }
		public virtual DateTime? CreatedDateTime { get; set; }
		public virtual string LastModifiedBy { get; set; }
		public virtual DateTime? LastModifiedDateTime { get; set; }
		#endregion

		#region Names
		public abstract string ClassName { get; }
		public virtual string EntityName => GetType().Name;
		public virtual string GetEntityUniqueCode => Id.ToString();
		public virtual string GetNickName() => EntityName + " " + Id;
		public virtual string GetExtendedEntityKey() => ClassName + ":" + Id;
		#endregion

		#region State
		public BaseEntityStateEnum RuntimeState { get; set; }

		public virtual bool IsNew => isNew;

		public virtual bool IsDirty {
			get { return isNew || (persistenceValues != null && persistenceValues.Count > 0); }
			set {
				if(!value) {
					persistenceValues = null;
				}
			}
		}

		/// <summary>The names of the properties changed since the entity was loaded or saved.</summary>
		public DirtyPropertyCollection DirtyProperties => persistenceValues;

		public virtual void MarkNew() {
			isNew = true;
			RuntimeState = BaseEntityStateEnum.New;
		}

		public virtual void MarkNew(bool deep) {
			MarkNew();
			if(deep) {
				MarkCompositionsNew(deep);
			}
		}

		public void MarkAsNew() {
			MarkNew();
		}

		public virtual void MarkOld() {
			isNew = false;
			RuntimeState = BaseEntityStateEnum.Unchanged;
			persistenceValues = null;
		}

		public void MarkAsSaved() {
			MarkOld();
		}

		public virtual void AfterPersist() {
			MarkOld();
		}

		public virtual void CleanParents() {
		}

		public virtual void MarkCompositionsNew(bool deep) {
		}

		/// <summary>Keeps the value a property had before its first change.</summary>
		protected void AddPersistenceValue(string propertyName, object originalValue) {
			if(RuntimeState == BaseEntityStateEnum.Deserializing) {
				return;
			}
			if(persistenceValues == null) {
				persistenceValues = new DirtyPropertyCollection();
			}
			if(!persistenceValues.ContainsKey(propertyName)) {
				persistenceValues.Add(propertyName, originalValue);
			}
			if(!isNew) {
				RuntimeState = BaseEntityStateEnum.Modified;
			}
		}

		/// <summary>The value a property had before its first change.</summary>
		public object GetPersistenceValue(string propertyName) {
			object value = null;
			persistenceValues?.TryGetValue(propertyName, out value);
			return value;
		}

		protected bool CompareProperty(object a, object b) {
			return Equals(a, b);
		}

		public static long GenerateRandomId() {
			lock(random) {
				return -random.Next(1, int.MaxValue);
			}
		}
		#endregion

		#region Persistence
		/// <summary>Read committed, or the isolation level of the ambient transaction (a scope joining it must match it).</summary>
		public static TransactionOptions DefaultTransactionOptions =>
			new TransactionOptions { IsolationLevel = Transaction.Current?.IsolationLevel ?? System.Transactions.IsolationLevel.ReadCommitted, Timeout = TransactionManager.DefaultTimeout };

		public virtual void Persist() {
			throw new NotSupportedException(ClassName + " cannot be persisted.");
		}

		public virtual void Delete() {
			throw new NotSupportedException(ClassName + " cannot be deleted.");
		}

		public virtual Repository GetRepository() {
			return null;
		}

		protected virtual void OnAfterPersist() {
		}

		/// <summary>Lets an entity add to a table-valued parameter's record (nothing by default).</summary>
		public virtual void PrepareDataRecord(SqlDataRecord record) {
		}

		public virtual List<MultiLanguageEntry> GetMultiLanguageEntries() {
			return new List<MultiLanguageEntry>();
		}

		public virtual bool HasMultiLanguageAttributes => false;

		public virtual string GetIndexRawData() {
			return null;
		}
		#endregion

		#region Reading a row
		/// <summary>Fills the entity from the current row (audit columns when asked) and marks it loaded.</summary>
		public void Fill(IDataReader dr, bool fillAuditFields) {
			RuntimeState = BaseEntityStateEnum.Deserializing;
			FillAuditFields = fillAuditFields;
			FillInternal(dr);
			MarkOld();
		}

		[NonSerialized]
		private bool fillAuditFields;

		private bool FillAuditFields { get => fillAuditFields; set => fillAuditFields = value; }

		protected virtual void FillInternal(IDataReader dr) {
			Id = GetInt64(dr, "Id");
			VersionNumber = GetInt32(dr, "VersionNumber");
			if(FillAuditFields) {
				CreatedBy = GetString(dr, "CreatedBy");
				CreatedDateTime = HasValue(dr, "CreatedDateTime") ? GetDateTime(dr, "CreatedDateTime") : (DateTime?)null;
				LastModifiedBy = GetString(dr, "LastModifiedBy");
				LastModifiedDateTime = HasValue(dr, "LastModifiedDateTime") ? GetDateTime(dr, "LastModifiedDateTime") : (DateTime?)null;
			}
		}

		private static bool HasValue(IDataReader dr, string column) {
			for(int i = 0; i < dr.FieldCount; i++) {
				if(string.Equals(dr.GetName(i), column, StringComparison.OrdinalIgnoreCase)) {
					return !dr.IsDBNull(i);
				}
			}
			return false;
		}

		public static string GetString(IDataReader dr, string column) => HasValue(dr, column) ? dr.GetString(dr.GetOrdinal(column)) : null;
		public static short GetInt16(IDataReader dr, string column) => HasValue(dr, column) ? dr.GetInt16(dr.GetOrdinal(column)) : (short)0;
		public static int GetInt32(IDataReader dr, string column) => HasValue(dr, column) ? dr.GetInt32(dr.GetOrdinal(column)) : 0;
		public static long GetInt64(IDataReader dr, string column) => HasValue(dr, column) ? dr.GetInt64(dr.GetOrdinal(column)) : 0L;
		public static bool GetBoolean(IDataReader dr, string column) => HasValue(dr, column) && dr.GetBoolean(dr.GetOrdinal(column));
		public static DateTime GetDateTime(IDataReader dr, string column) => HasValue(dr, column) ? dr.GetDateTime(dr.GetOrdinal(column)) : default(DateTime);
		public static decimal GetDecimal(IDataReader dr, string column) => HasValue(dr, column) ? dr.GetDecimal(dr.GetOrdinal(column)) : 0m;
		public static double GetDouble(IDataReader dr, string column) => HasValue(dr, column) ? dr.GetDouble(dr.GetOrdinal(column)) : 0d;
		public static float GetFloat(IDataReader dr, string column) => HasValue(dr, column) ? dr.GetFloat(dr.GetOrdinal(column)) : 0f;
		public static Guid GetGuid(IDataReader dr, string column) => HasValue(dr, column) ? dr.GetGuid(dr.GetOrdinal(column)) : Guid.Empty;

		public static long GetBytes(IDataReader dr, string column, long fieldOffset, byte[] buffer, int bufferOffset, int length) {
			return HasValue(dr, column) ? dr.GetBytes(dr.GetOrdinal(column), fieldOffset, buffer, bufferOffset, length) : 0L;
		}

		public static byte[] GetBytes(IDataReader dr, string column) {
			if(!HasValue(dr, column)) {
				return null;
			}
			int ordinal = dr.GetOrdinal(column);
			byte[] bytes = new byte[dr.GetBytes(ordinal, 0, null, 0, 0)];
			dr.GetBytes(ordinal, 0, bytes, 0, bytes.Length);
			return bytes;
		}
		#endregion

		#region Cloning and comparison
		public abstract object Clone();

		public virtual bool AutoMergeIsPossible(BaseEntity entity) {
			return true;
		}

		public virtual void MergeVersions(BaseEntity entity) {
			VersionNumber = entity.VersionNumber;
		}
		#endregion

		#region Binary serialization
		public abstract int GetSerializationTypeCode();

		public void SerializeToBinary(BinaryWriter bw) {
			bw.Write(GetSerializationTypeCode());
			SerializeFields(bw);
		}

		/// <summary>Writes the base fields and ends the object; the derived fields come before.</summary>
		protected virtual void SerializeFields(BinaryWriter bw) {
			bw.Write(Id);
			bw.Write(VersionNumber);
			bw.Write(END_OF_OBJECT_SERIALIZATION_TOKEN);
		}

		/// <summary>Reads the base fields; the end token is left to the derived reader.</summary>
		protected virtual void DeserializeFieldsFromBinary(BinaryReader br) {
			Id = br.ReadInt64();
			VersionNumber = br.ReadInt32();
		}

		internal void ReadFromBinary(BinaryReader br) {
			RuntimeState = BaseEntityStateEnum.Deserializing;
			DeserializeFieldsFromBinary(br);
			MarkOld();
		}
		#endregion

		#region XML serialization
		public abstract string GetXmlSerializationElementName();

		public virtual XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
			XmlSerializationConfig config = new XmlSerializationConfig();
			config.AddFieldSerialization("Id", new AttributeXmlSerializationConfig());
			config.AddFieldSerialization("VersionNumber", new AttributeXmlSerializationConfig());
			return config;
		}

		public string SerializeToXml() {
			StringWriter text = new StringWriter();
			using(XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true })) {
				SerializeToXml(writer, null);
			}
			return text.ToString();
		}

		/// <summary>Writes the entity as one element, its fields as the configuration says.</summary>
		public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config) {
			config = config ?? GetDefaultXmlSerializationConfiguration();
			writer.WriteStartElement(GetXmlSerializationElementName());
			foreach(KeyValuePair<string, object> field in config.Fields) {
				AttributeXmlSerializationConfig attribute = field.Value as AttributeXmlSerializationConfig;
				if(attribute != null) {
					SerializeFieldAsXmlAttribute(writer, attribute, field.Key, attribute.AttributeName ?? field.Key);
				}
			}
			foreach(KeyValuePair<string, object> field in config.Fields) {
				ElementXmlSerializationConfig element = field.Value as ElementXmlSerializationConfig;
				if(element != null) {
					SerializeFieldAsXmlElement(writer, element, field.Key, element.ElementName ?? field.Key);
				}
			}
			writer.WriteEndElement();
		}

		protected virtual void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			WriteBaseAttribute(writer, fieldName, attributeName);
		}

		protected virtual void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			WriteBaseAttribute(writer, fieldName, attributeName);
		}

		private void WriteBaseAttribute(XmlWriter writer, string fieldName, string attributeName) {
			if(fieldName == "Id") {
				writer.WriteAttributeString(attributeName, Id.ToString());
			} else if(fieldName == "VersionNumber") {
				writer.WriteAttributeString(attributeName, VersionNumber.ToString());
			}
		}

		protected virtual void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
		}

		protected virtual void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
		}

		protected virtual void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			reader.Skip();
		}

		public virtual void SetFieldValue(string fieldName, string fieldValue) {
		}

		public virtual void SetAggregationValue(string fieldName, BaseEntity value) {
		}

		public virtual List<AggregationPropertyInformation> GetAggregationsInfo() {
			return new List<AggregationPropertyInformation>();
		}

		/// <summary>Reads the element the reader is on: attributes through SetFieldValue, child elements through DeserializeFieldFromXmlElement.</summary>
		internal void ReadFromXml(XmlReader reader, XmlSerializationConfig config) {
			RuntimeState = BaseEntityStateEnum.Deserializing;
			config = config ?? GetDefaultXmlSerializationConfiguration();
			bool empty = reader.IsEmptyElement;
			if(reader.MoveToFirstAttribute()) {
				do {
					if(reader.Name == "Id") {
						Id = long.Parse(reader.Value);
					} else if(reader.Name == "VersionNumber") {
						VersionNumber = int.Parse(reader.Value);
					} else {
						SetFieldValue(reader.Name, reader.Value);
					}
				} while(reader.MoveToNextAttribute());
				reader.MoveToElement();
			}
			reader.Read();
			if(!empty) {
				while(reader.NodeType != XmlNodeType.EndElement && !reader.EOF) {
					if(reader.NodeType == XmlNodeType.Element) {
						string name = reader.Name;
						DeserializeFieldFromXmlElement(reader, name, config.GetFieldConfig(name) as ElementXmlSerializationConfig ?? new ElementXmlSerializationConfig());
						if(reader.NodeType == XmlNodeType.EndElement && reader.Name == name) {
							reader.Read();
						}
					} else {
						reader.Read();
					}
				}
				reader.Read();
			}
			MarkOld();
		}
		#endregion
	}
}
