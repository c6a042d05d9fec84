using System;
using System.IO;
using System.Data;
using System.Text;
using System.CodeDom;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.Globalization;

namespace AlraBex.Entities.Test
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = 2111995461, XmlElementName = CLASS_NAME)]
	public abstract class HouseGenerated : BaseEntity
	{
		public const string CLASS_NAME = "AlraBex.Entities.Test.House";
		public const string ENTITY_NAME = "House";
		#region Unique Columns Constants

		#endregion

		#region Property Variable Definitions

		public override string ClassName 	{ get {  return CLASS_NAME; } }

		public override string EntityName 	{ get {  return ENTITY_NAME; } }

 		private System.Nullable<bool> _IsForSale;

 		private string _ViewDescription;

 		private System.Nullable<int> _NumberOfRooms;

 		private System.Nullable<System.DateTime> _BuildDate;

 		private string _Name;

 		private System.Nullable<long> _HusbandHousesId;

 		private Husband _HusbandHouses;

 		private System.Nullable<long> _WifeHousesId;

 		private Wife _WifeHouses;

 		#endregion

		#region Public Properties

		public virtual System.Nullable<bool> IsForSale
		{
			get { return _IsForSale; }
			set
			{
				if (!CompareProperty(_IsForSale, value))
				{
					AddPersistenceValue("IsForSale", _IsForSale);
					_IsForSale = value;
				}
			}
		}

		public virtual string ViewDescription
		{
			get { return _ViewDescription; }
			set
			{
				if (!CompareProperty(_ViewDescription, value))
				{
					AddPersistenceValue("ViewDescription", _ViewDescription);
					_ViewDescription = value;
				}
			}
		}

		public virtual System.Nullable<int> NumberOfRooms
		{
			get { return _NumberOfRooms; }
			set
			{
				if (!CompareProperty(_NumberOfRooms, value))
				{
					AddPersistenceValue("NumberOfRooms", _NumberOfRooms);
					_NumberOfRooms = value;
				}
			}
		}

		public virtual System.Nullable<System.DateTime> BuildDate
		{
			get { return _BuildDate; }
			set
			{
				if (!CompareProperty(_BuildDate, value))
				{
					AddPersistenceValue("BuildDate", _BuildDate);
					_BuildDate = value;
				}
			}
		}

		public virtual string Name
		{
			get { return _Name; }
			set
			{
				if (!CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public virtual Husband HusbandHouses
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Deleted &&
					_HusbandHouses == null &&
					_HusbandHousesId > 0)
				{
					_HusbandHouses = HusbandGenerated.Repository.GetById(_HusbandHousesId.Value);
				}
				return _HusbandHouses;
			}
			set
			{
				if (_HusbandHouses != value)
				{
					_HusbandHouses = value;
				}

				if (value == null)
				{
					HusbandHousesId = null;
				}
				else
				{
					HusbandHousesId = value.Id;
				}
			}
		}

		public virtual long? HusbandHousesId
		{
			get
			{
				if (_HusbandHouses != null && (_HusbandHouses.Id != _HusbandHousesId))
				{
					_HusbandHousesId = _HusbandHouses.Id;
				}
				return _HusbandHousesId;
			}
			set
			{
				if (!CompareProperty(_HusbandHousesId, value))
				{
					if (_HusbandHouses != null && (_HusbandHouses.Id != value))
					{
						_HusbandHouses = null;
					}
					AddPersistenceValue("HusbandHousesId", _HusbandHousesId);
					_HusbandHousesId = value;
				}
			}
		}

		public virtual bool HusbandHousesFilled
		{
			get
			{
				return _HusbandHousesId != null;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public virtual Wife WifeHouses
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Deleted &&
					_WifeHouses == null &&
					_WifeHousesId > 0)
				{
					_WifeHouses = WifeGenerated.Repository.GetById(_WifeHousesId.Value);
				}
				return _WifeHouses;
			}
			set
			{
				if (_WifeHouses != value)
				{
					_WifeHouses = value;
				}

				if (value == null)
				{
					WifeHousesId = null;
				}
				else
				{
					WifeHousesId = value.Id;
				}
			}
		}

		public virtual long? WifeHousesId
		{
			get
			{
				if (_WifeHouses != null && (_WifeHouses.Id != _WifeHousesId))
				{
					_WifeHousesId = _WifeHouses.Id;
				}
				return _WifeHousesId;
			}
			set
			{
				if (!CompareProperty(_WifeHousesId, value))
				{
					if (_WifeHouses != null && (_WifeHouses.Id != value))
					{
						_WifeHouses = null;
					}
					AddPersistenceValue("WifeHousesId", _WifeHousesId);
					_WifeHousesId = value;
				}
			}
		}

		public virtual bool WifeHousesFilled
		{
			get
			{
				return _WifeHousesId != null;
			}
		}

		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}

		private static string dataBaseName = "MDATests";

		private static HouseRepository repository;
		public static HouseRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(House))
					{
						if (repository == null)
						{
							HouseRepository newRepository = new HouseRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set { repository = value; }
		}

		#endregion

		protected HouseGenerated()
		{
		}

		#region Implementation of BaseEntity base methods

		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((House)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((House)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual House Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		public virtual House Clone(EntityCloneConfiguration configuration)
		{
			var result = new AlraBex.Entities.Test.House();

			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				result.HusbandHousesId = HusbandHousesId;
				result.WifeHousesId = WifeHousesId;
			}

			result.BuildDate = BuildDate;
			result.Id = Id;
			result.IsForSale = IsForSale;
			result.Name = Name;
			result.NumberOfRooms = NumberOfRooms;
			result.VersionNumber = VersionNumber;
			result.ViewDescription = ViewDescription;

			if (configuration.MarkAsNew)
			{
				result.MarkNew();
				//put some random Id if we want to mark the object as New
				result.Id = BaseEntity.GenerateRandomId();
			}
			return result;
		}

		#endregion

		#region Serialization/Deserialization
		public override int GetSerializationTypeCode()
		{
			return 2111995461;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			if (BuildDate != null)
			{
				bw.Write((short)2);
				bw.Write(BuildDate.Value.Ticks);
			}
			if (IsForSale != null)
			{
				bw.Write((short)12);
				bw.Write(IsForSale.Value);
			}
			if (Name != null)
			{
				bw.Write((short)13);
				bw.Write(Name);
			}
			if (NumberOfRooms != null)
			{
				bw.Write((short)14);
				bw.Write(NumberOfRooms.Value);
			}
			if (ViewDescription != null)
			{
				bw.Write((short)24);
				bw.Write(ViewDescription);
			}

			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			var token = br.ReadInt16();
			while (token != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && token != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (token == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (token == 2)
				{
					BuildDate = new DateTime(br.ReadInt64());
				}
				else if (token == 12)
				{
					IsForSale = br.ReadBoolean();
				}
				else if (token == 13)
				{
					Name = br.ReadString();
				}
				else if (token == 14)
				{
					NumberOfRooms = br.ReadInt32();
				}
				else if (token == 24)
				{
					ViewDescription = br.ReadString();
				}

				token = br.ReadInt16();
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "BuildDate"))
			{
				if (BuildDate != null)
				{
					writer.WriteAttributeString(attributeName, BuildDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "IsForSale"))
			{
				if (IsForSale != null)
				{
					writer.WriteAttributeString(attributeName, IsForSale.ToString());
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "NumberOfRooms"))
			{
				if (NumberOfRooms != null)
				{
					writer.WriteAttributeString(attributeName, _NumberOfRooms.Value.ToString());
				}
			}
			else if (string.Equals(fieldName, "ViewDescription"))
			{
				if (ViewDescription != null)
				{
					writer.WriteAttributeString(attributeName, ViewDescription.ToString());
				}
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "BuildDate"))
			{
				if (BuildDate != null)
				{
					writer.WriteAttributeString(attributeName, BuildDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "IsForSale"))
			{
				if (IsForSale != null)
				{
					writer.WriteAttributeString(attributeName, IsForSale.ToString());
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "NumberOfRooms"))
			{
				if (NumberOfRooms != null)
				{
					writer.WriteAttributeString(attributeName, _NumberOfRooms.Value.ToString());
				}
			}
			else if (string.Equals(fieldName, "ViewDescription"))
			{
				if (ViewDescription != null)
				{
					writer.WriteAttributeString(attributeName, ViewDescription.ToString());
				}
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "BuildDate"))
			{
				if (BuildDate != null)
				{
					writer.WriteElementString(elementName, BuildDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "IsForSale"))
			{
				if (IsForSale != null)
				{
					writer.WriteElementString(elementName, IsForSale.ToString());
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "NumberOfRooms"))
			{
				if (NumberOfRooms != null)
				{
					writer.WriteElementString(elementName, NumberOfRooms.Value.ToString());
				}
			}
			else if (string.Equals(fieldName, "ViewDescription"))
			{
				if (ViewDescription != null)
				{
					writer.WriteElementString(elementName, ViewDescription.ToString());
				}
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "BuildDate"))
			{
				if (BuildDate != null)
				{
					writer.WriteElementString(elementName, BuildDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
				}
			}
			else if (string.Equals(fieldName, "IsForSale"))
			{
				if (IsForSale != null)
				{
					writer.WriteElementString(elementName, IsForSale.ToString());
				}
			}
			else if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)
				{
					writer.WriteElementString(elementName, Name.ToString());
				}
			}
			else if (string.Equals(fieldName, "NumberOfRooms"))
			{
				if (NumberOfRooms != null)
				{
					writer.WriteElementString(elementName, NumberOfRooms.Value.ToString());
				}
			}
			else if (string.Equals(fieldName, "ViewDescription"))
			{
				if (ViewDescription != null)
				{
					writer.WriteElementString(elementName, ViewDescription.ToString());
				}
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "BuildDate"))
			{
				reader.Read();
				BuildDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value,CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
				reader.Read();
			}
			else if (string.Equals(fieldName, "IsForSale"))
			{
				reader.Read();
				IsForSale = Convert.ToBoolean(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "Name"))
			{
				reader.Read();
				Name = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, "NumberOfRooms"))
			{
				reader.Read();
				NumberOfRooms = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, "ViewDescription"))
			{
				reader.Read();
				ViewDescription = reader.Value;
				reader.Read();
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "BuildDate"))
			{
				_BuildDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
			}
			else if (string.Equals(fieldName, "IsForSale"))
			{
				_IsForSale = Convert.ToBoolean(fieldValue);
			}
			else if (string.Equals(fieldName, "Name"))
			{
				_Name = fieldValue;
			}
			else if (string.Equals(fieldName, "NumberOfRooms"))
			{
				_NumberOfRooms = Convert.ToInt32(fieldValue);
			}
			else if (string.Equals(fieldName, "ViewDescription"))
			{
				_ViewDescription = fieldValue;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var resultToReturn = new List<AggregationPropertyInformation>();
			return resultToReturn;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}
		#endregion

		#region Default Serialization Configuration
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
						XmlSerializationConfig temporaryConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

						temporaryConfig.AddFieldSerialization("Id", attrConfig);
						temporaryConfig.AddFieldSerialization("VersionNumber", attrConfig);
						temporaryConfig.AddFieldSerialization("BuildDate", attrConfig);
						temporaryConfig.AddFieldSerialization("IsForSale", attrConfig);
						temporaryConfig.AddFieldSerialization("Name", attrConfig);
						temporaryConfig.AddFieldSerialization("NumberOfRooms", attrConfig);
						temporaryConfig.AddFieldSerialization("ViewDescription", attrConfig);

						_defaultXmlConfig = temporaryConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion

		#region Implementation
		public override bool Equals(object other)
		{
			return (other is House)
				&&
					Equals((House)other, null)
			;
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(House other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
           return Equals(other, compareOptionsList, null);
        }

		public bool Equals(House other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			if (compareHandler != null && !compareHandler(this, other)) {
				return true;
			}
			bool resultToReturn = true;
			if (other != null)
			{
				BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
			 	bool compareAll = options == null || options.CompareAllValues;

				if (resultToReturn)
				{
					 if (null == options || options.ShouldCompare("BuildDate")) 
					 {
						 if ((other.BuildDate == null && BuildDate == null)) 
						 {
							resultToReturn = true;
						 }
						 else if (BuildDate != null && other.BuildDate != null) 
						 {
							 resultToReturn = BuildDate.Equals(other.BuildDate);
						 }
						 else 
						 {							
							resultToReturn = false;
						 }

					 }
				}

				if (resultToReturn)
				{
					if (null == options || options.ShouldCompare("HusbandHouses")) 
					{
						if ((!other.HusbandHousesId.HasValue && !HusbandHousesId.HasValue)) 
						{
							resultToReturn = true;
						}
						else if (HusbandHousesId.HasValue && other.HusbandHousesId.HasValue) 
						{
							resultToReturn = HusbandHousesId.Equals(other.HusbandHousesId);
						}
						else 
						{
							resultToReturn = false;
						}
					}
				}
				if (resultToReturn)
				{
					if (compareAll)
					{
						if (null == options || options.ShouldCompare("Id"))
						{
							resultToReturn = Id.Equals(other.Id);
						}
					}
				}
				if (resultToReturn)
				 {
					 if (null == options || options.ShouldCompare("IsForSale")) 
					 {
						 if ((other.IsForSale == null && IsForSale == null)) 
						 {
							resultToReturn = true;
						 }
						 else if (IsForSale != null && other.IsForSale != null) 
						 {
							 resultToReturn = IsForSale.Equals(other.IsForSale);
						 }
						 else 
						 {							
							resultToReturn = false;
						 }

					 }
				}
				if (resultToReturn)
				 {
					 if (null == options || options.ShouldCompare("Name")) 
					 {
						 if ((other.Name == null && Name == null)) 
						 {
							resultToReturn = true;
						 }
						 else if (Name != null && other.Name != null) 
						 {
							 resultToReturn = Name.Equals(other.Name);
						 }
						 else 
						 {							
							resultToReturn = false;
						 }

					 }
				}
				if (resultToReturn)
				 {
					 if (null == options || options.ShouldCompare("NumberOfRooms")) 
					 {
						 if ((other.NumberOfRooms == null && NumberOfRooms == null)) 
						 {
							resultToReturn = true;
						 }
						 else if (NumberOfRooms != null && other.NumberOfRooms != null) 
						 {
							 resultToReturn = NumberOfRooms.Equals(other.NumberOfRooms);
						 }
						 else 
						 {							
							resultToReturn = false;
						 }

					 }
				}
				if (resultToReturn)
				 {
					 if (null == options || options.ShouldCompare("ViewDescription")) 
					 {
						 if ((other.ViewDescription == null && ViewDescription == null)) 
						 {
							resultToReturn = true;
						 }
						 else if (ViewDescription != null && other.ViewDescription != null) 
						 {
							 resultToReturn = ViewDescription.Equals(other.ViewDescription);
						 }
						 else 
						 {							
							resultToReturn = false;
						 }

					 }
				}
				if (resultToReturn)
				{
					if (null == options || options.ShouldCompare("WifeHouses")) 
					{
						if ((!other.WifeHousesId.HasValue && !WifeHousesId.HasValue)) 
						{
							resultToReturn = true;
						}
						else if (WifeHousesId.HasValue && other.WifeHousesId.HasValue) 
						{
							resultToReturn = WifeHousesId.Equals(other.WifeHousesId);
						}
						else 
						{
							resultToReturn = false;
						}
					}
				}
			}
			else
			{
				resultToReturn = false;
			}
			return resultToReturn;
		}

		public override Repository GetRepository()
		{
			return Repository;
		}	

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			House dbVersion = (House)entity;

			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach (string dirtyPropertyName in DirtyProperties)
				{
					switch (dirtyPropertyName)
					{
						case "BuildDate":
						{
							if (!object.Equals(GetPersistenceValue("BuildDate"), dbVersion.BuildDate))
							{
								return false;
							}
							break;
						}
						case "IsForSale":
						{
							if (!object.Equals(GetPersistenceValue("IsForSale"), dbVersion.IsForSale))
							{
								return false;
							}
							break;
						}
						case "Name":
						{
							if (!object.Equals(GetPersistenceValue("Name"), dbVersion.Name))
							{
								return false;
							}
							break;
						}
						case "NumberOfRooms":
						{
							if (!object.Equals(GetPersistenceValue("NumberOfRooms"), dbVersion.NumberOfRooms))
							{
								return false;
							}
							break;
						}
						case "ViewDescription":
						{
							if (!object.Equals(GetPersistenceValue("ViewDescription"), dbVersion.ViewDescription))
							{
								return false;
							}
							break;
						}
					}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			House dbVersion = (House)entity;


			if (!IsDirtyProperty("BuildDate")) BuildDate = dbVersion.BuildDate;
			if (!IsDirtyProperty("IsForSale")) IsForSale = dbVersion.IsForSale;
			if (!IsDirtyProperty("Name")) Name = dbVersion.Name;
			if (!IsDirtyProperty("NumberOfRooms")) NumberOfRooms = dbVersion.NumberOfRooms;
			if (!IsDirtyProperty("ViewDescription")) ViewDescription = dbVersion.ViewDescription;

			VersionNumber = dbVersion.VersionNumber;
		}

		private bool IsDirtyProperty(string propertyName)
		{
			return DirtyProperties != null && DirtyProperties.ContainsKey(propertyName);
		}

		#endregion

		#region Private and Aggregation Methods

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			
			if (!dr.IsDBNull(dr.GetOrdinal("BuildDate")))
			{
				_BuildDate = BaseEntity.GetDateTime(dr, "BuildDate");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("HusbandHouses")))
			{
				_HusbandHousesId = BaseEntity.GetInt64(dr, "HusbandHouses");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("IsForSale")))
			{
				_IsForSale = BaseEntity.GetBoolean(dr, "IsForSale");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				_Name = BaseEntity.GetString(dr, "Name");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("NumberOfRooms")))
			{
				_NumberOfRooms = BaseEntity.GetInt32(dr, "NumberOfRooms");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("ViewDescription")))
			{
				_ViewDescription = BaseEntity.GetString(dr, "ViewDescription");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("WifeHouses")))
			{
				_WifeHousesId = BaseEntity.GetInt64(dr, "WifeHouses");
			}
		}
		
        public static bool IsIndexable 
        {
            get { return false; }
        }

		public virtual void Validate()
		{
		}
		
		#endregion
	}

	[Serializable]
	public class House : HouseGenerated
	{
		public House()
		{
		}
	}
}
