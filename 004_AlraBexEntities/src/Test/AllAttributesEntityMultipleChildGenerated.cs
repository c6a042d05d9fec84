using System;
using System.Xml;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Transactions;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

using AlraBex.Entities;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Generated entity type: AllAttributesEntityMultipleChild
	/// </summary>
	[Serializable()]
	[BaseEntityMetaDataAttribute(TypeCode=-1836288372, XmlElementName="AlraBex.Entities.Test.AllAttributesEntityMultipleChild")]
	[System.CodeDom.Compiler.GeneratedCode( "MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class AllAttributesEntityMultipleChildGenerated : BaseEntity
	{
		#region Private fields
		
		private string _Name;
		private Boolean _IsActive;
		private long? _AggregationId;
		private AggregatedEntity _Aggregation;
		private long? _AllAttributesEntityMultipleCompositionId;
		private AllAttributesEntity _AllAttributesEntityMultipleComposition;
		private static string dataBaseName = "MDATests";

		#endregion

		#region Constructors

		protected AllAttributesEntityMultipleChildGenerated() : base()  
		{
		}

		#endregion

		public const string CLASS_NAME = "AlraBex.Entities.Test.AllAttributesEntityMultipleChild";
		public const string ENTITY_NAME = "AllAttributesEntityMultipleChild";

		#region Public properties
		
		/// <summary>
		/// Gets Clr type of the entity
		/// </summary>
		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}
		
		public override string EntityName 
		{
			get
			{
				return ENTITY_NAME;
			}
		}
		
		public virtual string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				if(!CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", _Name);
					this._Name = value;
				}
			}
		}

		
		public virtual Boolean IsActive
		{
			get
			{
				return _IsActive;
			}
			set
			{
				if(!CompareProperty(_IsActive, value))
				{
					AddPersistenceValue("IsActive", _IsActive);
					this._IsActive = value;
				}
			}
		}

		
		[XmlIgnore]
		public virtual AggregatedEntity Aggregation
		{
			get
			{
				if(RuntimeState != BaseEntityStateEnum.Loaded && _Aggregation == null)
				{
					if (_AggregationId.GetValueOrDefault() > 0L && _AggregationId.HasValue)
					{
						this._Aggregation = AggregatedEntityGenerated.Repository.GetById(_AggregationId.Value);
					}
				}
				return _Aggregation;
			}
			set
			{
				if (this._Aggregation != value)
					this._Aggregation = value;
				
				if (value == null)
				{
					AggregationId = null;
					return;
				}
				AggregationId = value.Id;
			}
		}

		
		public virtual long? AggregationId
		{
			get
			{
				if (_Aggregation != null && (_Aggregation.Id != _AggregationId || !_AggregationId.HasValue))
				{
					_AggregationId = _Aggregation.Id;
				}
				return _AggregationId; 
			}
			set
			{
				if (!CompareProperty(_AggregationId, value))
				{
					if (_Aggregation != null && (_Aggregation.Id != value || !value.HasValue))
					{
						this._Aggregation = null;
					}
					AddPersistenceValue("AggregationId", _AggregationId);
					this._AggregationId = value;
					
				}
			}
		}
		
		public virtual bool AggregationFilled
		{
			get
			{
				return _AggregationId.HasValue;
			}
		}

		
		[XmlIgnore]
		public virtual AllAttributesEntity AllAttributesEntityMultipleComposition
		{
			get
			{
				if(RuntimeState != BaseEntityStateEnum.Loaded && _AllAttributesEntityMultipleComposition == null)
				{
					if (_AllAttributesEntityMultipleCompositionId.GetValueOrDefault() > 0L && _AllAttributesEntityMultipleCompositionId.HasValue)
					{
						this._AllAttributesEntityMultipleComposition = AllAttributesEntityGenerated.Repository.GetById(_AllAttributesEntityMultipleCompositionId.Value);
					}
				}
				return _AllAttributesEntityMultipleComposition;
			}
			set
			{
				if (this._AllAttributesEntityMultipleComposition != value)
					this._AllAttributesEntityMultipleComposition = value;
				
				if (value == null)
				{
					AllAttributesEntityMultipleCompositionId = null;
					return;
				}
				AllAttributesEntityMultipleCompositionId = value.Id;
			}
		}

		
		public virtual long? AllAttributesEntityMultipleCompositionId
		{
			get
			{
				if (_AllAttributesEntityMultipleComposition != null && (_AllAttributesEntityMultipleComposition.Id != _AllAttributesEntityMultipleCompositionId || !_AllAttributesEntityMultipleCompositionId.HasValue))
				{
					_AllAttributesEntityMultipleCompositionId = _AllAttributesEntityMultipleComposition.Id;
				}
				return _AllAttributesEntityMultipleCompositionId; 
			}
			set
			{
				if (!CompareProperty(_AllAttributesEntityMultipleCompositionId, value))
				{
					if (_AllAttributesEntityMultipleComposition != null && (_AllAttributesEntityMultipleComposition.Id != value || !value.HasValue))
					{
						this._AllAttributesEntityMultipleComposition = null;
					}
					AddPersistenceValue("AllAttributesEntityMultipleCompositionId", _AllAttributesEntityMultipleCompositionId);
					this._AllAttributesEntityMultipleCompositionId = value;
					
				}
			}
		}
		
		public virtual bool AllAttributesEntityMultipleCompositionFilled
		{
			get
			{
				return _AllAttributesEntityMultipleCompositionId.HasValue;
			}
		}

		#endregion

		#region Public methods
		
		/// <summary>
		/// Gets unique code from particular entity 
		/// Used to identify unique code for particular entity type for Reference Data Entities 
		/// It is related to GetEntityKey method of ReferenceBaseEntity
		/// In case of ReferenceBaseEntity GetEntityKey is checking uniqueness of entity in particular language
		/// </summary>
		/// <returns></returns>
		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}

		#endregion

		#region Public static methods
			
		#region Repository
		
		static volatile AllAttributesEntityMultipleChildRepository repository;
		
		public static AllAttributesEntityMultipleChildRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(AllAttributesEntityMultipleChild))
					{
						if (repository == null)
						{
							AllAttributesEntityMultipleChildRepository newRepository = new AllAttributesEntityMultipleChildRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set 
			{
				repository = value;
			}
		}
		
		#endregion

		#region PersistMethod

		
		/// <summary>
		/// Persist current AllAttributesEntityMultipleChild object into database
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope transactionPersist = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((AllAttributesEntityMultipleChild)this);
				OnAfterPersist();
				transactionPersist.Complete();
			}
		}

		#endregion

		#region DeleteMethod

		/// <summary>
		/// Delete current AllAttributesEntityMultipleChild object into database
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope transactionPersist = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((AllAttributesEntityMultipleChild)this);
				OnAfterPersist();
				transactionPersist.Complete();
			}
		}

		#endregion

		#endregion
		#region Clone Methods

		/// <summary>
		/// Clone AllAttributesEntityMultipleChild object. New object will have new ID  
		/// </summary>
		/// <returns>GeneratedCode</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clone AllAttributesEntityMultipleChild object and mark new object as new. New object will have new Id  
		/// </summary>
		/// <returns>AllAttributesEntityMultipleChild</returns>
		public virtual AllAttributesEntityMultipleChild Clone(bool markAsNew)  
		{
			return Clone(new EntityCloneConfiguration{MarkAsNew = markAsNew});
		}

		/// <summary>
		/// Clone AllAttributesEntityMultipleChild object. New object will have same Id as current one. This cloning is very usefull for versioning 
		/// </summary>
		/// <returns>AllAttributesEntityMultipleChild</returns>
		public virtual AllAttributesEntityMultipleChild Clone(EntityCloneConfiguration configuration)
		{
			AllAttributesEntityMultipleChild copy = new AllAttributesEntityMultipleChild();

			// check if we need to clean all parent references
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else 
			{
				copy.AggregationId = AggregationId;
				copy.AllAttributesEntityMultipleCompositionId = AllAttributesEntityMultipleCompositionId;
			}

			copy.Id = this.Id;
			copy.IsActive = this.IsActive;
			copy.Name = this.Name;
			copy.VersionNumber = this.VersionNumber;


			if (configuration.MarkAsNew)
			{
				// mark object as new to indicate that object still need to be saved. The calling method needs to explicitly save this object
				copy.MarkNew();
				// this is required otherwise wrong version number would be saved
				copy.Id = BaseEntity.GenerateRandomId();
			}
			
			return copy;
		}

		#endregion

		#region Serialization methods
		
		public override int GetSerializationTypeCode()
		{
			return -1836288372;	// TypeCode - this is maybe not so safe (Esp. in .NET 2.0 where everything is a int32 (just boxed!)
		}

		public override string GetXmlSerializationElementName()
		{
			return AllAttributesEntityMultipleChild.CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			
			if (Aggregation != null)
			{
				bw.Write((short)1);	//contains reference to aggregated entity			
				bw.Write(AggregationId.Value);
			}
			bw.Write((short)12);
			bw.Write(IsActive);
			if (Name != null)
			{
				bw.Write((short)13);
				bw.Write(Name);
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			short fieldType = br.ReadInt16();

			while(fieldType != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldType != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch(fieldType)
				{
				
					case GO_TO_BASE_SERIALIZATION_TOKEN:
						base.DeserializeFieldsFromBinary(br);
						break;
					
					case 1: 
						_AggregationId = br.ReadInt64();
						break;
					
					case 12: 
						IsActive = br.ReadBoolean();
						break;
					
					case 13: 
						Name = br.ReadString();
						break;
				}
				fieldType = br.ReadInt16();
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals( fieldName, "Aggregation"))
			{
				if (Aggregation != null)
				{
					writer.WriteAttributeString(attributeName, AggregationId.ToString());
				}
			}
			else 
			if (string.Equals( fieldName, "IsActive"))
			{
				writer.WriteAttributeString(attributeName, IsActive.ToString());
			}
			else 
			if (string.Equals( fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Aggregation"))
			{
				if (Aggregation != null)
				{
					writer.WriteAttributeString(attributeName, AggregationId.ToString());
					string entityKey = Aggregation.GetExtendedEntityKey();
					if(!aggregatedEntities.ContainsKey(entityKey))
					{
						BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize(){Key = entityKey, Entity = Aggregation, Path = currentPath + ".Aggregation"};
						aggregatedEntities.Add(entityKey, entityToSerialize);
					}
				}
			}
			else 
			if (string.Equals(fieldName, "IsActive"))
			{
				writer.WriteAttributeString(attributeName, IsActive.ToString());
			}
			else 
			if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals( fieldName, "Aggregation"))
			{
				if (Aggregation != null)
				{
					writer.WriteElementString(elementName, AggregationId.ToString());
				}
			}
			else 
			if (string.Equals( fieldName, "IsActive"))
			{
				writer.WriteElementString(elementName, IsActive.ToString());
			}
			else 
			if (string.Equals( fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
			}
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Aggregation"))
			{
				if (Aggregation != null)
				{
					writer.WriteElementString(elementName, AggregationId.ToString());
					string entityKey = Aggregation.GetExtendedEntityKey();
					if(!aggregatedEntities.ContainsKey(entityKey))
					{
						BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize(){Key = entityKey, Entity = Aggregation, Path = currentPath + ".Aggregation"};
						aggregatedEntities.Add(entityKey, entityToSerialize);
					}
				}
			}
			else 
			if (string.Equals(fieldName, "IsActive"))
			{
				writer.WriteElementString(elementName, IsActive.ToString());
			}
			else 
			if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Aggregation"))
			{
				reader.Read();
				AggregationId = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else 
			if (string.Equals(fieldName, "IsActive"))
			{
				reader.Read();
				IsActive = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else 
			if (string.Equals(fieldName, "Name"))
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Aggregation") )
			{
				AggregationId = Convert.ToInt64(fieldValue);
			}
			else if (string.Equals(fieldName, "IsActive") )
			{
				this._IsActive = Convert.ToBoolean(fieldValue);
			}
			else if (string.Equals(fieldName, "Name") )
			{
				this._Name = fieldValue;
			}
		}
		
		public override void SetAggregationValue (string fieldName, BaseEntity value)
		{
			if (string.Equals(fieldName, "Aggregation") )
			{
				Aggregation = (AggregatedEntity)value;
			}
			else
			{
				throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
			}
		}

		/// <summary>
		/// This method is using by DataRepository for filing up aggregate id search queries
		/// </summary>
		/// <returns>List of AggregationPropertyInformation objects, or an empty list if none are found</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo() 
		{
			List<AggregationPropertyInformation> aggregationsInfo = new List<AggregationPropertyInformation>();
			if (AggregationId.HasValue)
			{
				aggregationsInfo.Add(new AggregationPropertyInformation{EntityId = AggregationId, PropertyName = "Aggregation", Namespace = "AlraBex.Entities.Test.AggregatedEntity"});
			}
			return aggregationsInfo;
		}

		public override void MarkCompositionsNew(bool deep) 
		{
		}

		#region Static Xml serialization request methods
		
		static object _xmlConfigLockObj = new object();
		
		static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
		
		/// <summary>
		/// Gets default(Normal) xml configuration for streaming pattern
		/// </summary>
		/// <returns></returns>
		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig globalConfig = new XmlSerializationConfig();
		
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
								
						globalConfig.AddFieldSerialization("Id", attrConfig);
						globalConfig.AddFieldSerialization("VersionNumber", attrConfig);
						globalConfig.AddFieldSerialization("Aggregation", attrConfig);
						globalConfig.AddFieldSerialization("IsActive", attrConfig);
						globalConfig.AddFieldSerialization("Name", attrConfig);
						
						_defaultXmlConfig = globalConfig;
					}
				}
			}
		
			return _defaultXmlConfig;
		}
		
		#endregion

		#endregion

		#region Equals
		
		/// <summary>
		/// Compares if objects are same types and if objects has the same Ids.
		/// </summary>
		/// <param name="other">Object to compare with entity</param>
		/// <returns></returns>
		public override bool Equals(object other)
		{
			return other is AllAttributesEntityMultipleChild && Equals((AllAttributesEntityMultipleChild)other, (BaseEntityComparisonOptionsCollection)null);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		/// <summary>
		/// Compares specific properties if specified by compareOptionsList. 
		/// CompareOptionsList is collection of BaseEntityCompareOptions for particular type of entity.
		/// If no options are provided BaseEntity Equals if simply equals Ids
		/// </summary>
		/// <param name="other"></param>
		/// <param name="compareOptionsList"></param>
		/// <returns></returns>
		public bool Equals(AllAttributesEntityMultipleChild other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
		
			return Equals(other, compareOptionsList, null);
			
		}

		/// <summary>
		/// Compares all comparable properties of the BaseEntity
		/// Provided comparison collection is defining which properties should be compared.
		/// </summary>
		/// <param name="other"></param>
		/// <param name="compareOptionsList"></param>
		/// <param name="compareHandler"></param>
		/// <returns></returns>
		public bool Equals(AllAttributesEntityMultipleChild other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool retVal = true;
			if(compareHandler == null || compareHandler(this, other))
			{

				if(other != null)
				{
					BaseEntityComparisonOptions typeConfig = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
				
					bool compareId = typeConfig == null || typeConfig.CompareAllValues;
											
					if (retVal)
					{
						if (typeConfig == null || typeConfig.ShouldCompare("Aggregation"))
						{
							if (other.AggregationId.HasValue || AggregationId.HasValue)
							{
								retVal = AggregationId.HasValue && other.AggregationId.HasValue && AggregationId.Equals(other.AggregationId);
							}
						}
					}
											
					if (retVal)
					{
						if (typeConfig == null || typeConfig.ShouldCompare("AllAttributesEntityMultipleComposition"))
						{
							if (other.AllAttributesEntityMultipleCompositionId.HasValue || AllAttributesEntityMultipleCompositionId.HasValue)
							{
								retVal = AllAttributesEntityMultipleCompositionId.HasValue && other.AllAttributesEntityMultipleCompositionId.HasValue && AllAttributesEntityMultipleCompositionId.Equals(other.AllAttributesEntityMultipleCompositionId);
							}
						}
					}
										
					if(retVal)
					{

						if(compareId && (typeConfig == null || typeConfig.ShouldCompare("Id")))
						{
							retVal = this.Id.Equals(other.Id);
						}
					}
											
					if(retVal)
					{
						if(typeConfig == null || typeConfig.ShouldCompare("IsActive"))
						{
							retVal = this.IsActive.Equals(other.IsActive);
						}
					}
											
					if (retVal && (typeConfig == null || typeConfig.ShouldCompare("Name")))
					{
						if (other.Name == null && Name == null)
						{
							retVal = true;
						}
						else if (Name != null && other.Name != null)
						{
							retVal = this.Name.Equals(other.Name);
						}
						else
							retVal = false;
					}
				}
				else
					retVal = false;

			}
			return retVal;
		}
		
		#endregion
	
		#region Protected methods
		
		/// <summary>
		/// Gets repository in order to invoke generic methods inside BaseEntity
		/// </summary>
		/// <returns></returns>
		public override Repository GetRepository()
		{
			return Repository;
		}
		
		#endregion
		
		#region Optimistic Concurrency Checking and Versioning

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			AllAttributesEntityMultipleChild entityToCheck = (AllAttributesEntityMultipleChild)entity;

			if ( DirtyProperties is Dictionary<string, object>.KeyCollection && DirtyProperties.Count > 0) 
			{
				foreach(string propertyName in DirtyProperties) 
				{
					switch (propertyName)
					{
						case "IsActive" : 
								if (!GetPersistenceValue("IsActive").Equals(entityToCheck.IsActive))
									 return false;
								break;
						case "Name" : 
								if (!object.Equals(GetPersistenceValue("Name"), entityToCheck.Name))
									 return false;
								break;
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			AllAttributesEntityMultipleChild entityToCheckFor = (AllAttributesEntityMultipleChild)entity;
					if (DirtyProperties == null || !DirtyProperties.ContainsKey("IsActive")) this.IsActive = entityToCheckFor.IsActive;
					if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = entityToCheckFor.Name;
			this.VersionNumber = entityToCheckFor.VersionNumber;
		}


		#endregion

		#region Private Methods & SqlHelpers
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Aggregation"))) { _AggregationId = GetInt64(dr, "Aggregation"); }
			if (!dr.IsDBNull(dr.GetOrdinal("AllAttributesEntityMultipleComposition"))) { _AllAttributesEntityMultipleCompositionId = GetInt64(dr, "AllAttributesEntityMultipleComposition"); }
			if (!dr.IsDBNull(dr.GetOrdinal("IsActive"))) { _IsActive = GetBoolean(dr, "IsActive"); }
			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) { _Name = GetString(dr, "Name"); }
	
		}
		
		#endregion
		
		#region Search related methods

		/// <summary>
		/// Determines if entity is indexable by full text search engine
		/// </summary>
		public static bool IsIndexable {
			get {
				return false;
			}
		}

		#endregion

		public virtual void Validate()
		{
		}
	}
}
