using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;
using System.Transactions;
using System.CodeDom.Compiler;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Serialization;

namespace AlraBex.Entities.Test
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
	[BaseEntityMetaData(
		TypeCode = -1168020214,
		XmlElementName = CLASS_NAME
	)]
	public abstract class AggregationEntityGenerated : BaseEntity
	{
		public const string CLASS_NAME = "AlraBex.Entities.Test.AggregationEntity";
		public const string ENTITY_NAME = "AggregationEntity";

		private string _Name;

		public override string ClassName => CLASS_NAME;

		public override string EntityName => ENTITY_NAME;

		public virtual string Name {
			get {
				return _Name;
			}
			set {
				if(!CompareProperty(_Name, value)) {
					this.AddPersistenceValue("Name", this._Name);
					_Name = value;
				}
			}
		}

		public override string GetEntityUniqueCode => Id.ToString();

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;	
		private static string dataBaseName="MDATests";
		private static volatile AggregationEntityRepository repository = null;
		public static AggregationEntityRepository Repository {
			get {
				if(repository == null) {
					Type type;
					lock(type = typeof(AggregationEntity)) {
						if(repository == null) {
						
							AggregationEntityRepository newRepository = new AggregationEntityRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set { AggregationEntity.repository = value; }
		}	

		public override void Persist() {
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				
				Repository.Save((AggregationEntity)this);
				this.OnAfterPersist();

				

				scope.Complete();
			}
		}

		public override void Delete() {
			using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
				
				Repository.Delete((AggregationEntity)this);
				this.OnAfterPersist();

				

				scope.Complete();
			}
		}
		
		public override object Clone() {
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
				
		public virtual AggregationEntity Clone(bool markAsNew) {
			return Clone(new EntityCloneConfiguration(){ MarkAsNew = markAsNew});
		}
		
		public virtual AggregationEntity Clone(EntityCloneConfiguration configuration) {
			AggregationEntity cloned = new AggregationEntity();
			if(configuration.CleanParents) {
				configuration.CleanParents = false;
			}
			cloned.Id = this.Id;
			cloned.Name = this.Name;

			cloned.VersionNumber = this.VersionNumber;
			if(configuration.MarkAsNew) {
				cloned.MarkNew();
				cloned.Id = BaseEntity.GenerateRandomId();
			}	
			return cloned;
		}		
		
		public override int GetSerializationTypeCode() {
			return -1168020214;
		}		
		
		public override string GetXmlSerializationElementName() {
			return AggregationEntity.CLASS_NAME;
		}	
		
		protected override void SerializeFields(BinaryWriter bw) {
			if(this.Name != null) {
				bw.Write((Int16)10);
				bw.Write(this.Name);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br) {
			for(Int16 token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16()) {
				switch(token) {
					case GO_TO_BASE_SERIALIZATION_TOKEN:
						base.DeserializeFieldsFromBinary(br);
						break;
					
					case 10:
						this.Name = br.ReadString();
						break;
					

				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if(string.Equals(fieldName, "Name")) {
				if(this.Name != null) {
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
			if(string.Equals(fieldName, "Name")) {
				if(this.Name != null) {
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
			}
		}

		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if(string.Equals(fieldName, "Name")) {
				if(this.Name != null) {
					writer.WriteElementString(elementName, this.Name.ToString());
				}
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
			if(string.Equals(fieldName, "Name")) {
				if(this.Name != null) {
					writer.WriteElementString(elementName, this.Name.ToString());
				}
			}
		}
		
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
			if(string.Equals(fieldName, "Name")) {
				reader.Read();
				this.Name = reader.Value;
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue) {
			if(string.Equals(fieldName, "Name")) {
				this._Name = fieldValue;
			}
		}
		
		public override void SetAggregationValue(string fieldName, BaseEntity value) {
			throw new System.NotSupportedException($"Unknown Aggregation field: {fieldName}!");
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo() {
			List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();

			return info;
		}
		
		public override void MarkCompositionsNew(bool deep) {
		}
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
			if(_defaultXmlConfig == null) {
				lock(_xmlConfigLockObj) {
					if (_defaultXmlConfig == null) {
						XmlSerializationConfig c = new XmlSerializationConfig();
						var fieldConfigAttr = new AttributeXmlSerializationConfig();
						var fieldConfigElem = new ElementXmlSerializationConfig();
						c.AddFieldSerialization("Id", fieldConfigAttr);
						c.AddFieldSerialization("VersionNumber", fieldConfigAttr);
		
						c.AddFieldSerialization("Name", fieldConfigAttr);
						_defaultXmlConfig = c;
					}
				}
			}
			return _defaultXmlConfig;
		}

		public override bool Equals(Object other) {
			if(other is AggregationEntity) {
				return this.Equals((AggregationEntity)other, null);
			}
			return false;
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}
		
		public bool Equals(AggregationEntity other, BaseEntityComparisonOptionsCollection compareOptionsList) {
			return this.Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(
			AggregationEntity other,
			BaseEntityComparisonOptionsCollection compareOptionsList,
			BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equals = true;
			if(compareHandler == null || compareHandler(this, other)) {
				if (other != null) {				
					BaseEntityComparisonOptions compareOptions = compareOptionsList?.GetOptionsForType(base.GetType());
					bool compareAllValues = (compareOptions == null || compareOptions.CompareAllValues);
					
					if(equals)
					{
						if(compareAllValues) {
							if(compareOptions == null || compareOptions.ShouldCompare("Id")) {
								equals = this.Id.Equals(other.Id);
							}
						}
					}
					if(equals && (compareOptions == null || compareOptions.ShouldCompare("Name"))) {
						if(other.Name == null && this.Name == null) {
							equals = true;
						}
						else if(this.Name != null && other.Name != null) {
							equals = this.Name.Equals(other.Name);
						}
						else {
							equals = false;
						}
					}					

				} else {
					equals = false;
				}
			}
			return equals;
		}
		
		public override Repository GetRepository() {
			return Repository;
		}		
		
		public override bool AutoMergeIsPossible(BaseEntity entity) {
			AggregationEntity typedEntity = (AggregationEntity)entity;
			if(this.DirtyProperties != null && this.DirtyProperties.Count > 0) {
				foreach(string s in this.DirtyProperties) {
					switch(s) {
						case "Name":
							if(!string.Equals((string)this.GetPersistenceValue("Name"), typedEntity.Name)) {
								return false;
							}
							break;
						

					}
				}
			}
			return true;
		}
		
		public override void MergeVersions(BaseEntity entity) {
			AggregationEntity typedEntity = (AggregationEntity)entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = typedEntity.Name;
			this.VersionNumber = typedEntity.VersionNumber;
			
		}
		
		protected override void OnAfterPersist() {
			base.OnAfterPersist();
		}
		
		protected override void FillInternal(IDataReader dr) {
			base.FillInternal(dr);
			if(!dr.IsDBNull(dr.GetOrdinal("Name")))
				this._Name = BaseEntity.GetString(dr, "Name");
		}

		public static bool IsIndexable => false;		

		public virtual void Validate() {
			
		}

		protected AggregationEntityGenerated() {
			
		}
	}

	[Serializable]
	public class AggregationEntity : AggregationEntityGenerated, Fenlalio.CommonLibrary.LatePersist.ILatePersistable
	{
		public string GetLatePersistId() {
			return CLASS_NAME + this.Name;
		}
		
		public AggregationEntity() {
			
		}
	}
}
