using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;

///////////////////////////////////////////////////////////
//// Warning:
//// Any manual changes made to this file will be lost during a recode.
////
//// Please make any changes to the partial classes which this class
//// inherits from. If you have never created a partial file for
//// this class, simply add a new file to the project.
//// The new partial file must match the class name and namespace.
////
//// Generated with EntityCodeGenerator / EntityCodeGeneratorTemplate
//// on 24-04-2015 1:26:37
///////////////////////////////////////////////////////////

namespace AlraBex.Entities.Test
{
	#region Marriage Partial Class

	/// <summary>
	/// This object represents the properties and methods that are generated for the Marriage Entity
	/// </summary>
	[Serializable, BaseEntityMetaData(TypeCode = 1978231685, XmlElementName = "AlraBex.Entities.Test.Marriage")]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class MarriageGenerated : BaseEntity
	{

		#region Constructors and Initialization Code

		protected MarriageGenerated()
		{
		}

		#endregion

		#region Public Constants for the Class Name, the Entity Name

		public new const string CLASS_NAME = "AlraBex.Entities.Test.Marriage";
		public new const string ENTITY_NAME = "Marriage";

		#endregion

		#region Public Properties

		public override string ClassName { get { return CLASS_NAME; } }

		public override string EntityName { get { return ENTITY_NAME; } }

		public virtual string ChurchName
		{
			get { return _ChurchName; }
			set 
			{
				if (!CompareProperty(_ChurchName, value))
				{
					AddPersistenceValue("ChurchName", _ChurchName);
					_ChurchName = value;
				}
			}
		}
		private string _ChurchName;

		/// <summary>
		/// The object accesssor for the HusbandSimpleMarriage Property. This object is intended for use in conjunction with the HusbandSimpleMarriageId Property.<br/>
		/// HusbandSimpleMarriageId is  used when you are not concerned with the fetching the Husband
		/// </summary>
		[XmlIgnore]
		public virtual Husband HusbandSimpleMarriage
		{
			get 
			{
				if (RuntimeState != BaseEntityStateEnum.DoNotPopulateThis && _HusbandSimpleMarriage == null )
				{
					if(_HusbandSimpleMarriageId > 0 && _HusbandSimpleMarriageId != null)
					{
						_HusbandSimpleMarriage = HusbandGenerated.Repository.GetById(_HusbandSimpleMarriageId.Value);
					}
				}
				return _HusbandSimpleMarriage;
			}
			set
			{
				if (_HusbandSimpleMarriage != value)
				{
					_HusbandSimpleMarriage = value;
				}
				if (value == null)
				{
					HusbandSimpleMarriageId = null;
				}
				else
				{
					HusbandSimpleMarriageId = value.Id;
				}
			}
		}
		private Husband _HusbandSimpleMarriage;

		/// <summary>
		/// The Id accesssor for the HusbandSimpleMarriage Property.<br/>
		/// This should be used instead of the HusbandSimpleMarriage property when you do not want to incur the database overhead of fetching the entire Husband object and it's properties.<br/>
		/// If you access HusbandSimpleMarriage first, the HusbandSimpleMarriageId property will always be synchronized with it.
		/// </summary>
		public virtual long? HusbandSimpleMarriageId
		{
			get 
			{
				if (_HusbandSimpleMarriage != null)
				{
					if(_HusbandSimpleMarriage.Id != _HusbandSimpleMarriageId)
					{
						_HusbandSimpleMarriageId = _HusbandSimpleMarriage.Id;
					}
				}
				return _HusbandSimpleMarriageId;
			}
			set 
			{
				if (!CompareProperty(_HusbandSimpleMarriageId, value))
				{
					// If the a full Husband Object is associated, and
					// the ID does not match the Full Object, set the Full Object to null
					if (_HusbandSimpleMarriage != null)
					{
						if (_HusbandSimpleMarriage.Id != value)
						{
							_HusbandSimpleMarriage = null;
						}
					}

					AddPersistenceValue("HusbandSimpleMarriageId", _HusbandSimpleMarriageId);
					_HusbandSimpleMarriageId = value;
				}
			}
		}
		private long? _HusbandSimpleMarriageId;
		public virtual bool HusbandSimpleMarriageFilled
		{
			get { return (_HusbandSimpleMarriageId != null); }
		}

		/// <summary>
		/// The object accesssor for the HusbandSimpleNullableMarriage Property. This object is intended for use in conjunction with the HusbandSimpleNullableMarriageId Property.<br/>
		/// HusbandSimpleNullableMarriageId is  used when you are not concerned with the fetching the Husband
		/// </summary>
		[XmlIgnore]
		public virtual Husband HusbandSimpleNullableMarriage
		{
			get 
			{
				if (RuntimeState != BaseEntityStateEnum.DoNotPopulateThis && _HusbandSimpleNullableMarriage == null )
				{
					if(_HusbandSimpleNullableMarriageId > 0 && _HusbandSimpleNullableMarriageId != null)
					{
						_HusbandSimpleNullableMarriage = HusbandGenerated.Repository.GetById(_HusbandSimpleNullableMarriageId.Value);
					}
				}
				return _HusbandSimpleNullableMarriage;
			}
			set
			{
				if (_HusbandSimpleNullableMarriage != value)
				{
					_HusbandSimpleNullableMarriage = value;
				}
				if (value == null)
				{
					HusbandSimpleNullableMarriageId = null;
				}
				else
				{
					HusbandSimpleNullableMarriageId = value.Id;
				}
			}
		}
		private Husband _HusbandSimpleNullableMarriage;

		/// <summary>
		/// The Id accesssor for the HusbandSimpleNullableMarriage Property.<br/>
		/// This should be used instead of the HusbandSimpleNullableMarriage property when you do not want to incur the database overhead of fetching the entire Husband object and it's properties.<br/>
		/// If you access HusbandSimpleNullableMarriage first, the HusbandSimpleNullableMarriageId property will always be synchronized with it.
		/// </summary>
		public virtual long? HusbandSimpleNullableMarriageId
		{
			get 
			{
				if (_HusbandSimpleNullableMarriage != null)
				{
					if(_HusbandSimpleNullableMarriage.Id != _HusbandSimpleNullableMarriageId)
					{
						_HusbandSimpleNullableMarriageId = _HusbandSimpleNullableMarriage.Id;
					}
				}
				return _HusbandSimpleNullableMarriageId;
			}
			set 
			{
				if (!CompareProperty(_HusbandSimpleNullableMarriageId, value))
				{
					// If the a full Husband Object is associated, and
					// the ID does not match the Full Object, set the Full Object to null
					if (_HusbandSimpleNullableMarriage != null)
					{
						if (_HusbandSimpleNullableMarriage.Id != value)
						{
							_HusbandSimpleNullableMarriage = null;
						}
					}

					AddPersistenceValue("HusbandSimpleNullableMarriageId", _HusbandSimpleNullableMarriageId);
					_HusbandSimpleNullableMarriageId = value;
				}
			}
		}
		private long? _HusbandSimpleNullableMarriageId;
		public virtual bool HusbandSimpleNullableMarriageFilled
		{
			get { return (_HusbandSimpleNullableMarriageId != null); }
		}

		/// <summary>
		/// The object accesssor for the WifeSimpleMarriage Property. This object is intended for use in conjunction with the WifeSimpleMarriageId Property.<br/>
		/// WifeSimpleMarriageId is  used when you are not concerned with the fetching the Wife
		/// </summary>
		[XmlIgnore]
		public virtual Wife WifeSimpleMarriage
		{
			get 
			{
				if (RuntimeState != BaseEntityStateEnum.DoNotPopulateThis && _WifeSimpleMarriage == null )
				{
					if(_WifeSimpleMarriageId > 0 && _WifeSimpleMarriageId != null)
					{
						_WifeSimpleMarriage = WifeGenerated.Repository.GetById(_WifeSimpleMarriageId.Value);
					}
				}
				return _WifeSimpleMarriage;
			}
			set
			{
				if (_WifeSimpleMarriage != value)
				{
					_WifeSimpleMarriage = value;
				}
				if (value == null)
				{
					WifeSimpleMarriageId = null;
				}
				else
				{
					WifeSimpleMarriageId = value.Id;
				}
			}
		}
		private Wife _WifeSimpleMarriage;

		/// <summary>
		/// The Id accesssor for the WifeSimpleMarriage Property.<br/>
		/// This should be used instead of the WifeSimpleMarriage property when you do not want to incur the database overhead of fetching the entire Wife object and it's properties.<br/>
		/// If you access WifeSimpleMarriage first, the WifeSimpleMarriageId property will always be synchronized with it.
		/// </summary>
		public virtual long? WifeSimpleMarriageId
		{
			get 
			{
				if (_WifeSimpleMarriage != null)
				{
					if(_WifeSimpleMarriage.Id != _WifeSimpleMarriageId)
					{
						_WifeSimpleMarriageId = _WifeSimpleMarriage.Id;
					}
				}
				return _WifeSimpleMarriageId;
			}
			set 
			{
				if (!CompareProperty(_WifeSimpleMarriageId, value))
				{
					// If the a full Wife Object is associated, and
					// the ID does not match the Full Object, set the Full Object to null
					if (_WifeSimpleMarriage != null)
					{
						if (_WifeSimpleMarriage.Id != value)
						{
							_WifeSimpleMarriage = null;
						}
					}

					AddPersistenceValue("WifeSimpleMarriageId", _WifeSimpleMarriageId);
					_WifeSimpleMarriageId = value;
				}
			}
		}
		private long? _WifeSimpleMarriageId;
		public virtual bool WifeSimpleMarriageFilled
		{
			get { return (_WifeSimpleMarriageId != null); }
		}

		/// <summary>
		/// The object accesssor for the WifeSimpleNullableMarriage Property. This object is intended for use in conjunction with the WifeSimpleNullableMarriageId Property.<br/>
		/// WifeSimpleNullableMarriageId is  used when you are not concerned with the fetching the Wife
		/// </summary>
		[XmlIgnore]
		public virtual Wife WifeSimpleNullableMarriage
		{
			get 
			{
				if (RuntimeState != BaseEntityStateEnum.DoNotPopulateThis && _WifeSimpleNullableMarriage == null )
				{
					if(_WifeSimpleNullableMarriageId > 0 && _WifeSimpleNullableMarriageId != null)
					{
						_WifeSimpleNullableMarriage = WifeGenerated.Repository.GetById(_WifeSimpleNullableMarriageId.Value);
					}
				}
				return _WifeSimpleNullableMarriage;
			}
			set
			{
				if (_WifeSimpleNullableMarriage != value)
				{
					_WifeSimpleNullableMarriage = value;
				}
				if (value == null)
				{
					WifeSimpleNullableMarriageId = null;
				}
				else
				{
					WifeSimpleNullableMarriageId = value.Id;
				}
			}
		}
		private Wife _WifeSimpleNullableMarriage;

		/// <summary>
		/// The Id accesssor for the WifeSimpleNullableMarriage Property.<br/>
		/// This should be used instead of the WifeSimpleNullableMarriage property when you do not want to incur the database overhead of fetching the entire Wife object and it's properties.<br/>
		/// If you access WifeSimpleNullableMarriage first, the WifeSimpleNullableMarriageId property will always be synchronized with it.
		/// </summary>
		public virtual long? WifeSimpleNullableMarriageId
		{
			get 
			{
				if (_WifeSimpleNullableMarriage != null)
				{
					if(_WifeSimpleNullableMarriage.Id != _WifeSimpleNullableMarriageId)
					{
						_WifeSimpleNullableMarriageId = _WifeSimpleNullableMarriage.Id;
					}
				}
				return _WifeSimpleNullableMarriageId;
			}
			set 
			{
				if (!CompareProperty(_WifeSimpleNullableMarriageId, value))
				{
					// If the a full Wife Object is associated, and
					// the ID does not match the Full Object, set the Full Object to null
					if (_WifeSimpleNullableMarriage != null)
					{
						if (_WifeSimpleNullableMarriage.Id != value)
						{
							_WifeSimpleNullableMarriage = null;
						}
					}

					AddPersistenceValue("WifeSimpleNullableMarriageId", _WifeSimpleNullableMarriageId);
					_WifeSimpleNullableMarriageId = value;
				}
			}
		}
		private long? _WifeSimpleNullableMarriageId;
		public virtual bool WifeSimpleNullableMarriageFilled
		{
			get { return (_WifeSimpleNullableMarriageId != null); }
		}

		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}


		#endregion

		#region Repository

		/// <summary>
		/// This Property Provides access to the Repository Object for the Marriage Entity
		/// </summary>
		public static MarriageRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(Marriage))
					{
						if (repository == null)
						{
							MarriageRepository newRepository = new MarriageRepository(dataBaseName);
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

		#region Transactional Methods   // these methods open their own connections and transaction

		public override void Persist()
		{
			using (var transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				MarriageGenerated.Repository.Save((Marriage) this);
				OnAfterPersist();
				transaction.Complete();
			}
		}

		public override void Delete()
		{
			using (var transaction = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				MarriageGenerated.Repository.Delete((Marriage) this);
				OnAfterPersist();
				transaction.Complete();
			}
		}

		#endregion

		#region Clone and Equals Methods

		/// <summary>
		/// Makes a copy of the object.  Uses the default clone options.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
		    return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Makes a copy of the object with the version number of the original object.
		/// The object ID will be set based on the markAsNew parameter.
		/// If markAsNew is true, the new object ID  will be generated.
		/// </summary>
		/// <param name="markAsNew">Determines if the current ID should be retained or if a new one should be generated.</param>
		/// <returns></returns>
		public virtual Marriage Clone(bool markAsNew)
		{
		    return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

        /// <summary>
        /// Makes a copy of the object with the version number of the original object.
        /// The behavior is based on the supplied configuration.
        /// </summary>
        /// <param name="configuration">Controls if parent relationships are copied and
        /// if the ID is regenerated.</param>
        /// <returns></returns>
		public virtual Marriage Clone(EntityCloneConfiguration configuration)
		{
			var clone = new Marriage();
			if (!configuration.CleanParents)
			{
				clone.HusbandSimpleMarriageId = this.HusbandSimpleMarriageId; // this will clear the HusbandSimpleMarriage object property as well
				clone.HusbandSimpleNullableMarriageId = this.HusbandSimpleNullableMarriageId; // this will clear the HusbandSimpleNullableMarriage object property as well
				clone.WifeSimpleMarriageId = this.WifeSimpleMarriageId; // this will clear the WifeSimpleMarriage object property as well
				clone.WifeSimpleNullableMarriageId = this.WifeSimpleNullableMarriageId; // this will clear the WifeSimpleNullableMarriage object property as well
			}
			else
			{
                // Skip cloning the parents, they'll be null
                configuration.CleanParents = false;
			}

			

			clone.ChurchName = this.ChurchName;

			clone.Id = Id;		
			clone.VersionNumber = VersionNumber;

			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		#endregion

		#region Serialization Methods

		public override int GetSerializationTypeCode()
		{
			return 1978231685;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if (ChurchName != null) { bw.Write((Int16) 2); bw.Write(ChurchName); }

			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for( Int16 fieldType = br.ReadInt16(); fieldType != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldType != END_OF_SERIALIZATION_STREAM_TOKEN; fieldType = br.ReadInt16())
			{
				if (fieldType == GO_TO_BASE_SERIALIZATION_TOKEN) base.DeserializeFieldsFromBinary(br);
				else if (fieldType == 2) ChurchName = br.ReadString();
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "ChurchName") && ChurchName != null)
			{
				writer.WriteAttributeString(attributeName, ChurchName.ToString());
			}		
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "ChurchName") && ChurchName != null)
			{
				writer.WriteAttributeString(attributeName, ChurchName.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, string elementName)
		{
			if (String.Equals(fieldName, "ChurchName") && ChurchName != null)
			{
				writer.WriteElementString(elementName, ChurchName.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, string elementName)
		{
			if (String.Equals(fieldName, "ChurchName") && ChurchName != null)
			{
				writer.WriteElementString(elementName, ChurchName.ToString());
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "ChurchName"))
			{
				reader.Read();
				ChurchName = reader.Value;
				reader.Read();
			}
		}

		/// <summary>
		/// This method sets the field (non-object) values by their name.
		/// </summary>
		/// <param name="fieldName">The property name.</param>
		/// <param name="fieldValue">The value to be set.</param>
		public override void SetFieldValue(String fieldName, string fieldValue)
		{
			if (String.Equals(fieldName, "ChurchName"))
			{
				_ChurchName = fieldValue;
			}
		}

		public override void SetAggregationValue(String fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var info = new List<AggregationPropertyInformation>();
			return info;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}

		#region Xml Serialization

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
						XmlSerializationConfig config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id", attributeConfig);
						config.AddFieldSerialization("VersionNumber", attributeConfig);
						config.AddFieldSerialization("ChurchName", attributeConfig);


						_defaultXmlConfig = config;
					}
				}
			}

			return _defaultXmlConfig;
		}

		#endregion

		public override bool Equals(object other)
		{
			if (other is Marriage)	
				return Equals((Marriage) other, null);
			else 
				return false;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(Marriage other, BaseEntityComparisonOptionsCollection compareOptionsList) // This is called by the EntityDynamicComparer methods
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(Marriage other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) // This is called by the EntityDynamicComparer methods
		{
			bool isEqual = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					var options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
					var compareAllValues = options == null || options.CompareAllValues;

					if (isEqual)
					{
						if (options == null || options.ShouldCompare("ChurchName"))
						{
							if (other.ChurchName == null && ChurchName == null)
							{
								isEqual = true;
							}
							else if (ChurchName != null && other.ChurchName != null)
							{
								isEqual = ChurchName.Equals(other.ChurchName);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					if (isEqual)
					{
						if (options == null || options.ShouldCompare("HusbandSimpleMarriage"))
						{
							if (other.HusbandSimpleMarriageId == null && HusbandSimpleMarriageId == null)
							{
								isEqual = true;
							}
							else if (HusbandSimpleMarriageId != null && other.HusbandSimpleMarriageId != null)
							{
								isEqual = HusbandSimpleMarriageId.Equals(other.HusbandSimpleMarriageId);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					if (isEqual)
					{
						if (options == null || options.ShouldCompare("HusbandSimpleNullableMarriage"))
						{
							if (other.HusbandSimpleNullableMarriageId == null && HusbandSimpleNullableMarriageId == null)
							{
								isEqual = true;
							}
							else if (HusbandSimpleNullableMarriageId != null && other.HusbandSimpleNullableMarriageId != null)
							{
								isEqual = HusbandSimpleNullableMarriageId.Equals(other.HusbandSimpleNullableMarriageId);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					if (isEqual)
					{
						if (compareAllValues)
						{
							if (options == null || options.ShouldCompare("Id"))
							{
								isEqual = Id.Equals(other.Id);
							}
						}
                    }
					if (isEqual)
					{
						if (options == null || options.ShouldCompare("WifeSimpleMarriage"))
						{
							if (other.WifeSimpleMarriageId == null && WifeSimpleMarriageId == null)
							{
								isEqual = true;
							}
							else if (WifeSimpleMarriageId != null && other.WifeSimpleMarriageId != null)
							{
								isEqual = WifeSimpleMarriageId.Equals(other.WifeSimpleMarriageId);
							}
							else
							{
								isEqual = false;
							}
						}
					}
					if (isEqual)
					{
						if (options == null || options.ShouldCompare("WifeSimpleNullableMarriage"))
						{
							if (other.WifeSimpleNullableMarriageId == null && WifeSimpleNullableMarriageId == null)
							{
								isEqual = true;
							}
							else if (WifeSimpleNullableMarriageId != null && other.WifeSimpleNullableMarriageId != null)
							{
								isEqual = WifeSimpleNullableMarriageId.Equals(other.WifeSimpleNullableMarriageId);
							}
							else
							{
								isEqual = false;
							}
						}
                    }
				}
				else
				{
					isEqual = false;
				}
			}

			return isEqual;
		}

		#endregion

		#region Merge Support Methods

		public override Repository GetRepository()
		{
			return Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var obj = (Marriage) entity;

			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (var propertyName in DirtyProperties)
				{
					switch (propertyName)
					{
						case "ChurchName": if (!object.Equals(GetPersistenceValue("ChurchName"), obj.ChurchName)) return false; break;
					}
				}
			}

			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			var obj = (Marriage) entity;
			// properties
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("ChurchName")) this.ChurchName = obj.ChurchName;
			this.VersionNumber = obj.VersionNumber;
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// This method is called from within the Persist() method of a BusinessEntity.  Since there are a number of underlying ways to persist a BusinessEntity, and
		/// the Persist() method can be extended, this event trigger was provided so that processing could occur when all persistence was complete.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		#endregion

		#region Private Static Methods

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("ChurchName")))
			{
				_ChurchName = GetString(dr, "ChurchName");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("HusbandSimpleMarriage")))
			{
				_HusbandSimpleMarriageId = GetInt64(dr, "HusbandSimpleMarriage");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("HusbandSimpleNullableMarriage")))
			{
				_HusbandSimpleNullableMarriageId = GetInt64(dr, "HusbandSimpleNullableMarriage");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("WifeSimpleMarriage")))
			{
				_WifeSimpleMarriageId = GetInt64(dr, "WifeSimpleMarriage");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("WifeSimpleNullableMarriage")))
			{
				_WifeSimpleNullableMarriageId = GetInt64(dr, "WifeSimpleNullableMarriage");
			}
		}

		#endregion


		// Static members
		private static volatile MarriageRepository repository;
		private static string dataBaseName = "MDATests";

		public static bool IsIndexable { get { return false;} }

		public virtual void Validate() { }
		

	}

	[Serializable]
	public class Marriage : MarriageGenerated
	{
		public Marriage() { }
		
	}
	#endregion
}
