using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Transactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlraBex.Entities.Test
{
	[Serializable]
	/// <summary>
	/// Defines the entity MarriageList&apos;s generated part. This class was automatically generated and it should NOT be changed as it may be overwritten with subsequent code generations; extend this partial class by editing the MarriageList.cs code file; generated using MdaStudio.EntityCodeGenerator 1.0.0.0.
	///<para>Summary from the model:</para>
	///<para>Central store for all marriages in the world</para>
	/// </summary>
	[BaseEntityMetaData(TypeCode=1152533955, XmlElementName=MarriageListGenerated.CLASS_NAME)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class MarriageListGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
	{
		#region Constants
		public const string CLASS_NAME = "AlraBex.Entities.Test.MarriageList";
		public const string ENTITY_NAME = "MarriageList";
		#endregion
		#region Private Fields
		private string _ChurchName;
		private System.Nullable<long> _HusbandListMarriageId;
		private AlraBex.Entities.Test.Husband _HusbandListMarriage;
		private System.Nullable<long> _HusbandListNullableMarriageId;
		private AlraBex.Entities.Test.Husband _HusbandListNullableMarriage;
		private System.Nullable<long> _WifeListMarriageId;
		private AlraBex.Entities.Test.Wife _WifeListMarriage;
		private System.Nullable<long> _WifeListNullableMarriageId;
		private AlraBex.Entities.Test.Wife _WifeListNullableMarriage;
		private static MarriageListRepository repository;
		private static string dataBaseName = "MDATests";
		#endregion

		#region Properties
		public override string ClassName
		{
			get
			{
				// IMPORTANT: DO NOT EDIT; part of the standard generated code;
				//changing this may overwrite your changes
				return CLASS_NAME;
			}
		}

		public override string EntityName
		{
			get
			{
				// IMPORTANT: DO NOT EDIT; part of the standard generated code;
				//changing this may overwrite your changes
				return ENTITY_NAME;
			}
		}

		/// <summary>
		/// Gets and sets the ChurchName attribute.
		/// </summary>
		public virtual string ChurchName
		{
			get
			{
				return _ChurchName;
			}
			set
			{
				if(!CompareProperty (_ChurchName, value))
				{
					AddPersistenceValue("ChurchName", _ChurchName);
					this._ChurchName = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the Entity referenced by property HusbandListMarriage.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual AlraBex.Entities.Test.Husband HusbandListMarriage
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Deleted)
				{
					if (_HusbandListMarriage == null)
					{
						if (_HusbandListMarriageId.HasValue && _HusbandListMarriageId > 0)
						{
							_HusbandListMarriage = AlraBex.Entities.Test.HusbandGenerated.Repository.GetById(_HusbandListMarriageId.Value);
						}
					}
				}
				return _HusbandListMarriage;
			}
			set
			{
				if(_HusbandListMarriage != value)
				{
					this._HusbandListMarriage = value;
				}
				if(value == null)
				{
					HusbandListMarriageId = null;
				}
				else
				{
					HusbandListMarriageId = value.Id;
				}
			}
		}

		/// <summary>
		/// Gets and sets the Id of the Entity referenced by property HusbandListMarriage.
		/// </summary>
		public virtual System.Nullable<long> HusbandListMarriageId
		{
			get
			{
				if((_HusbandListMarriage != null)&&(_HusbandListMarriage.Id != _HusbandListMarriageId || (_HusbandListMarriageId == null || (_HusbandListMarriageId != null && _HusbandListMarriageId.HasValue == false))))
				{
					_HusbandListMarriageId = _HusbandListMarriage.Id;
				}
				return _HusbandListMarriageId;
			}
			set
			{
				if (!CompareProperty(this._HusbandListMarriageId, value))
				{
					if((this._HusbandListMarriage != null)&&(this._HusbandListMarriage.Id != value || value == null))
					{
						_HusbandListMarriage = null;
					}
					AddPersistenceValue("HusbandListMarriageId", _HusbandListMarriageId);
					this._HusbandListMarriageId = value;
				}
			}
		}

		/// <summary>
		/// Returns true if reference property HusbandListMarriage returns an Entity different than null.
		/// </summary>
		public virtual bool HusbandListMarriageFilled
		{
			get
			{
				return _HusbandListMarriageId.HasValue;
			}
		}

		/// <summary>
		/// Gets and sets the Entity referenced by property HusbandListNullableMarriage.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual AlraBex.Entities.Test.Husband HusbandListNullableMarriage
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Deleted)
				{
					if (_HusbandListNullableMarriage == null)
					{
						if (_HusbandListNullableMarriageId.HasValue && _HusbandListNullableMarriageId > 0)
						{
							_HusbandListNullableMarriage = AlraBex.Entities.Test.HusbandGenerated.Repository.GetById(_HusbandListNullableMarriageId.Value);
						}
					}
				}
				return _HusbandListNullableMarriage;
			}
			set
			{
				if(_HusbandListNullableMarriage != value)
				{
					this._HusbandListNullableMarriage = value;
				}
				if(value == null)
				{
					HusbandListNullableMarriageId = null;
				}
				else
				{
					HusbandListNullableMarriageId = value.Id;
				}
			}
		}

		/// <summary>
		/// Gets and sets the Id of the Entity referenced by property HusbandListNullableMarriage.
		/// </summary>
		public virtual System.Nullable<long> HusbandListNullableMarriageId
		{
			get
			{
				if((_HusbandListNullableMarriage != null)&&(_HusbandListNullableMarriage.Id != _HusbandListNullableMarriageId || (_HusbandListNullableMarriageId == null || (_HusbandListNullableMarriageId != null && _HusbandListNullableMarriageId.HasValue == false))))
				{
					_HusbandListNullableMarriageId = _HusbandListNullableMarriage.Id;
				}
				return _HusbandListNullableMarriageId;
			}
			set
			{
				if (!CompareProperty(this._HusbandListNullableMarriageId, value))
				{
					if((this._HusbandListNullableMarriage != null)&&(this._HusbandListNullableMarriage.Id != value || value == null))
					{
						_HusbandListNullableMarriage = null;
					}
					AddPersistenceValue("HusbandListNullableMarriageId", _HusbandListNullableMarriageId);
					this._HusbandListNullableMarriageId = value;
				}
			}
		}

		/// <summary>
		/// Returns true if reference property HusbandListNullableMarriage returns an Entity different than null.
		/// </summary>
		public virtual bool HusbandListNullableMarriageFilled
		{
			get
			{
				return _HusbandListNullableMarriageId.HasValue;
			}
		}

		/// <summary>
		/// Gets and sets the Entity referenced by property WifeListMarriage.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual AlraBex.Entities.Test.Wife WifeListMarriage
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Deleted)
				{
					if (_WifeListMarriage == null)
					{
						if (_WifeListMarriageId.HasValue && _WifeListMarriageId > 0)
						{
							_WifeListMarriage = AlraBex.Entities.Test.WifeGenerated.Repository.GetById(_WifeListMarriageId.Value);
						}
					}
				}
				return _WifeListMarriage;
			}
			set
			{
				if(_WifeListMarriage != value)
				{
					this._WifeListMarriage = value;
				}
				if(value == null)
				{
					WifeListMarriageId = null;
				}
				else
				{
					WifeListMarriageId = value.Id;
				}
			}
		}

		/// <summary>
		/// Gets and sets the Id of the Entity referenced by property WifeListMarriage.
		/// </summary>
		public virtual System.Nullable<long> WifeListMarriageId
		{
			get
			{
				if((_WifeListMarriage != null)&&(_WifeListMarriage.Id != _WifeListMarriageId || (_WifeListMarriageId == null || (_WifeListMarriageId != null && _WifeListMarriageId.HasValue == false))))
				{
					_WifeListMarriageId = _WifeListMarriage.Id;
				}
				return _WifeListMarriageId;
			}
			set
			{
				if (!CompareProperty(this._WifeListMarriageId, value))
				{
					if((this._WifeListMarriage != null)&&(this._WifeListMarriage.Id != value || value == null))
					{
						_WifeListMarriage = null;
					}
					AddPersistenceValue("WifeListMarriageId", _WifeListMarriageId);
					this._WifeListMarriageId = value;
				}
			}
		}

		/// <summary>
		/// Returns true if reference property WifeListMarriage returns an Entity different than null.
		/// </summary>
		public virtual bool WifeListMarriageFilled
		{
			get
			{
				return _WifeListMarriageId.HasValue;
			}
		}

		/// <summary>
		/// Gets and sets the Entity referenced by property WifeListNullableMarriage.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual AlraBex.Entities.Test.Wife WifeListNullableMarriage
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Deleted)
				{
					if (_WifeListNullableMarriage == null)
					{
						if (_WifeListNullableMarriageId.HasValue && _WifeListNullableMarriageId > 0)
						{
							_WifeListNullableMarriage = AlraBex.Entities.Test.WifeGenerated.Repository.GetById(_WifeListNullableMarriageId.Value);
						}
					}
				}
				return _WifeListNullableMarriage;
			}
			set
			{
				if(_WifeListNullableMarriage != value)
				{
					this._WifeListNullableMarriage = value;
				}
				if(value == null)
				{
					WifeListNullableMarriageId = null;
				}
				else
				{
					WifeListNullableMarriageId = value.Id;
				}
			}
		}

		/// <summary>
		/// Gets and sets the Id of the Entity referenced by property WifeListNullableMarriage.
		/// </summary>
		public virtual System.Nullable<long> WifeListNullableMarriageId
		{
			get
			{
				if((_WifeListNullableMarriage != null)&&(_WifeListNullableMarriage.Id != _WifeListNullableMarriageId || (_WifeListNullableMarriageId == null || (_WifeListNullableMarriageId != null && _WifeListNullableMarriageId.HasValue == false))))
				{
					_WifeListNullableMarriageId = _WifeListNullableMarriage.Id;
				}
				return _WifeListNullableMarriageId;
			}
			set
			{
				if (!CompareProperty(this._WifeListNullableMarriageId, value))
				{
					if((this._WifeListNullableMarriage != null)&&(this._WifeListNullableMarriage.Id != value || value == null))
					{
						_WifeListNullableMarriage = null;
					}
					AddPersistenceValue("WifeListNullableMarriageId", _WifeListNullableMarriageId);
					this._WifeListNullableMarriageId = value;
				}
			}
		}

		/// <summary>
		/// Returns true if reference property WifeListNullableMarriage returns an Entity different than null.
		/// </summary>
		public virtual bool WifeListNullableMarriageFilled
		{
			get
			{
				return _WifeListNullableMarriageId.HasValue;
			}
		}

		public override string GetEntityUniqueCode { 
			get {
				return Id.ToString();
			}
		}

		#endregion
		
		#region Repository property

		/// <summary>
		/// Gets the repository object which can be used to retrieve persisted objects from the database.
		/// </summary>
		public static MarriageListRepository Repository
		{
			get{
				if (repository == null)
				{
					lock (typeof(MarriageList))
					{
						if (repository == null)
						{
							MarriageListRepository newRepository = new MarriageListRepository(dataBaseName);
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
		
		#region Persist, Delete, Clone methods
		
		public override void Persist()
		{
			using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((MarriageList) this);
			 	OnAfterPersist();
				tx.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((MarriageList) this);
			 	OnAfterPersist();
				tx.Complete();
			}
		}

		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clone the current element.
		/// </summary>
		/// <param name="markAsNew">If true, the returned clone object will be marked as new (needing insert).</param>
		/// <returns>A clone of the current object.</returns>
		public virtual MarriageList Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
		}
		
		public virtual MarriageList Clone(EntityCloneConfiguration configuration)
		{
			MarriageList clone = new MarriageList();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				clone.HusbandListMarriageId = HusbandListMarriageId;
				clone.HusbandListNullableMarriageId = HusbandListNullableMarriageId;
				clone.WifeListMarriageId = WifeListMarriageId;
				clone.WifeListNullableMarriageId = WifeListNullableMarriageId;
			}
			clone.ChurchName = ChurchName;
			clone.Id = Id;
			clone.VersionNumber = VersionNumber;
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = BaseEntity.GenerateRandomId();
			}
			return clone;
		}
		#endregion
		#region Serialization support

		public override int GetSerializationTypeCode()
		{
			return 1152533955;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			if (ChurchName != null)
			{
				bw.Write ((short)2);
				bw.Write (ChurchName);
			}
			bw.Write (BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			short pCode = br.ReadInt16();
			while (pCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && pCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				//Check if we deserialize a super type object
				if (pCode == 0)
				{
					base.DeserializeFieldsFromBinary(br);
					pCode = br.ReadInt16();
					continue;
				}

				// ChurchName
				if (pCode == 2)
				{
					ChurchName = br.ReadString ();
					pCode = br.ReadInt16();
					continue;
				}

				pCode = br.ReadInt16();
			}
		}

		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config,
			string fieldName, string attributeName)
		{
			if ("ChurchName" == fieldName)
			{
				if (ChurchName != null)
				{
					writer.WriteAttributeString(attributeName, ChurchName.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, 
			string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config,
			string fieldName, string attributeName)
		{
			if ("ChurchName" == fieldName)
			{
				if (ChurchName != null)
				{
					writer.WriteAttributeString(attributeName, ChurchName.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer,
			ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if ("ChurchName" == fieldName)
			{
				if (ChurchName != null)
				{
					writer.WriteElementString(elementName, ChurchName.ToString());
				}
				return;
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
			string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, 
			string fieldName, string elementName)
		{
			if ("ChurchName" == fieldName)
			{
				if (ChurchName != null)
				{
					writer.WriteElementString(elementName, ChurchName.ToString());
				}
				return;
			}
		}

		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if ("ChurchName" == fieldName)
			{
				reader.Read();
				ChurchName = reader.Value;
				reader.Read();
				return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (fieldName == "ChurchName")
			{
				_ChurchName = fieldValue;
				return;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Gets all aggregation property informations.
		/// </summary>
		/// <returns>Returns all aggregation property informations.</returns>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var result = new List<AggregationPropertyInformation>();
			return result;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}

		public static bool IsIndexable
		{
			get
			{
				
				// If the system contains a entity model that does not support indexing, override this property and return false;
				// for example any business logic extension can return false and then the indexing of the entity will be disabled.
				return false;
			}
		}

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						var res = new XmlSerializationConfig();
						var defaultAttributeConfig = new AttributeXmlSerializationConfig();
						var defaultElementConfig = new ElementXmlSerializationConfig();
						res.AddFieldSerialization("Id", defaultAttributeConfig);
						res.AddFieldSerialization("VersionNumber", defaultAttributeConfig);
						res.AddFieldSerialization("ChurchName", defaultAttributeConfig);
						_defaultXmlConfig = res;
					}
				}
			}
			return _defaultXmlConfig;
		}

		public override bool Equals(object other)
		{
			return other is MarriageList && Equals((MarriageList) other, null);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(MarriageList other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(MarriageList other,
			BaseEntityComparisonOptionsCollection compareOptionsList,
			BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool res = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions compOptions = compareOptionsList == null ? 
						null : compareOptionsList.GetOptionsForType(this.GetType());
					bool compareAll = compOptions == null ? true : compOptions.CompareAllValues;
					if (res == true && (compOptions == null || compOptions.ShouldCompare("ChurchName")))
					{
						if (other.ChurchName == null && ChurchName == null)
						{
							res = true;
						}
						else if (ChurchName != null && other.ChurchName != null)
						{
							res = ChurchName.Equals(other.ChurchName);
						}
						else
						{
							res = false;
						}
					}
					if(res == true && (compOptions == null || compOptions.ShouldCompare("HusbandListMarriage")))
					{
						if (other.HusbandListMarriageId == null && HusbandListMarriageId == null)
						{
							res = true;
						}
						else if (HusbandListMarriageId != null && other.HusbandListMarriageId != null)
						{
							res = HusbandListMarriageId.Equals(other.HusbandListMarriageId);
						}
						else
						{
							res = false;
						}
					}
					if(res == true && (compOptions == null || compOptions.ShouldCompare("HusbandListNullableMarriage")))
					{
						if (other.HusbandListNullableMarriageId == null && HusbandListNullableMarriageId == null)
						{
							res = true;
						}
						else if (HusbandListNullableMarriageId != null && other.HusbandListNullableMarriageId != null)
						{
							res = HusbandListNullableMarriageId.Equals(other.HusbandListNullableMarriageId);
						}
						else
						{
							res = false;
						}
					}
					if (res == true && compareAll)
					{
						if (compOptions == null || compOptions.ShouldCompare("Id"))
						{
							res = this.Id.Equals(other.Id);
						}
					}
					if(res == true && (compOptions == null || compOptions.ShouldCompare("WifeListMarriage")))
					{
						if (other.WifeListMarriageId == null && WifeListMarriageId == null)
						{
							res = true;
						}
						else if (WifeListMarriageId != null && other.WifeListMarriageId != null)
						{
							res = WifeListMarriageId.Equals(other.WifeListMarriageId);
						}
						else
						{
							res = false;
						}
					}
					if(res == true && (compOptions == null || compOptions.ShouldCompare("WifeListNullableMarriage")))
					{
						if (other.WifeListNullableMarriageId == null && WifeListNullableMarriageId == null)
						{
							res = true;
						}
						else if (WifeListNullableMarriageId != null && other.WifeListNullableMarriageId != null)
						{
							res = WifeListNullableMarriageId.Equals(other.WifeListNullableMarriageId);
						}
						else
						{
							res = false;
						}
					}
				}
				else
					res = false;
			}
			return res;
		}

		/// <returns>Returns MarriageList Repository object.</returns>
		public override Repository GetRepository()
		{
			return MarriageList.Repository;
		}

		/// <summary>
		/// Indicates if the current gets a dirty value for X field.
		/// If risky fields are changed >> return false.
		/// </summary>
		/// <returns>Returns a value indicating if this entity can be automerged.</returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			MarriageList asConc = (MarriageList)entity;
			if (DirtyProperties != null && DirtyProperties.Keys.Count > 0)
			{
				foreach (string s in DirtyProperties.Keys)
				{
					if (s == "ChurchName")
					{
						if (! object.Equals(GetPersistenceValue("ChurchName"), asConc.ChurchName))
						{
							return false;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Method that is implemented in the generated part C# file. It will contain the merge code for all properties
		/// with auto-merge enabled. No events will be fired for this action.
		/// </summary>
		public override void MergeVersions(BaseEntity entity)
		{
			MarriageList asConc = (MarriageList)entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("ChurchName")) this.ChurchName = asConc.ChurchName;
			this.VersionNumber = asConc.VersionNumber;
		}
		#endregion
		
		#region Methods that can be overriden in the extended class

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		#endregion
		
		#region FillInternal method
		
		protected override void FillInternal(IDataReader dr)
		{
			//always call the base implementation!
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("ChurchName")))
			{
				this._ChurchName = BaseEntity.GetString(dr, "ChurchName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("HusbandListMarriage")))
			{
				this._HusbandListMarriageId = BaseEntity.GetInt64(dr, "HusbandListMarriage");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("HusbandListNullableMarriage")))
			{
				this._HusbandListNullableMarriageId = BaseEntity.GetInt64(dr, "HusbandListNullableMarriage");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("WifeListMarriage")))
			{
				this._WifeListMarriageId = BaseEntity.GetInt64(dr, "WifeListMarriage");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("WifeListNullableMarriage")))
			{
				this._WifeListNullableMarriageId = BaseEntity.GetInt64(dr, "WifeListNullableMarriage");
			}
		}
		#endregion

		#region Validation methods

		/// <summary>
		/// Validates the current entity
		/// </summary>
		public virtual void Validate()
		{
			//Do nothing.
		}

		#endregion
	}
}
