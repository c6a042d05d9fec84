using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.IO;
using System.Transactions;
using System.Xml;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.LatePersist;
using Microsoft.SqlServer.Server;


namespace AlraBex.Entities.Test{
    #region ENTITY - SampleEntity
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaData( TypeCode = 1454162792, XmlElementName = CLASS_NAME)]
	[Serializable]
	public abstract class SampleEntityGenerated : BaseEntity
	{
		public const string CLASS_NAME = "AlraBex.Entities.Test.SampleEntity";
        public const string ENTITY_NAME = "SampleEntity";

		private string _Name;

		
		#region Properties
		public override string ClassName { get { return CLASS_NAME; } }
		public override string EntityName {get { return ENTITY_NAME; } }

		public virtual string Name
		{
			get { return _Name; }
			set
			{
				if (!CompareProperty(this._Name, value))
				{
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}

		public override string GetEntityUniqueCode { get { return this.Id.ToString(); } }
				
		#endregion
		
		#region Fetch methods


		private static SampleEntityRepository repository;
		public static SampleEntityRepository Repository
		{
			get 
			{
				if (repository == null)
				{
					lock(typeof(SampleEntity))
					{
						if (repository == null)
						{
							SampleEntityRepository newRepository = new SampleEntityRepository(dataBaseName);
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
		
		#region Persist Methods
		public override void Persist()
		{
			using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((SampleEntity)this);
				OnAfterPersist();
				scope.Complete();
			}
		}
		
		public override void Delete()
		{
			using (var scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((SampleEntity)this);
				OnAfterPersist();
				scope.Complete();
			}
		}

		
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		public virtual SampleEntity Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew});
		}
		
		public virtual SampleEntity Clone(EntityCloneConfiguration configuration)
		{
			SampleEntity clonedEntity = new SampleEntity();
			
			if (configuration.CleanParents)
				// subclasses may have parent fields, but we only have parents based on compositions and the parent will carry the reference information to the children.
				// so ignore the recursive part.
				configuration.CleanParents = false;
						
			clonedEntity.Id = Id;
			clonedEntity.Name = Name;
			clonedEntity.VersionNumber = VersionNumber;

			if (configuration.MarkAsNew)
			{
				clonedEntity.MarkNew();
                clonedEntity.Id = BaseEntity.GenerateRandomId();
			}

			return clonedEntity;
        }
		
		#endregion
		
		#region Serialization

		public override int GetSerializationTypeCode() { return  1454162792; }
		public override string GetXmlSerializationElementName() { return CLASS_NAME; }

		
		
		
#region Produce
		protected override void SerializeFields(BinaryWriter bw)
		{
			#region Name
			if (Name != null)
			{
				bw.Write((short)10);
				bw.Write(this.Name);
			}
			
			#endregion
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
#endregion		
		
#region Consume
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for (short fieldId = br.ReadInt16(); fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != END_OF_SERIALIZATION_STREAM_TOKEN; fieldId = br.ReadInt16())
			{
				if (fieldId == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				#region Name
				else if (fieldId == 10)
				{ 
					Name = (string)br.ReadString();
				}
				#endregion
			}
		}
		
		#endregion
#region Produce Xml


		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "Name") && Name != null)		{
				writer.WriteAttributeString(attributeName, Name.ToString());
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "Name") && Name != null)		{
				writer.WriteAttributeString(attributeName, Name.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName, "Name") && Name != null)		{
				writer.WriteElementString(elementName, Name.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (String.Equals(fieldName, "Name") && Name != null)		{
					writer.WriteElementString(elementName, Name.ToString());
				}
		}
#endregion		

#region Consume Xml
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "Name"))		{ 
					reader.Read();
					Name = reader.Value;
					reader.Read();
				}
		}

		
		public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "Name"))
                _Name = fieldValue;
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
		    throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
#endregion		
		#endregion
		
		#region Aggregates

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationsInfo = new List<AggregationPropertyInformation>();
            return aggregationsInfo;
        }
        #endregion

        #region EXTRA FIXES

        public override void MarkCompositionsNew(bool deep)
        {
            //SampleEntity does not have compositions, nothing to do here
        }

        #endregion

        #region XMLSerialization Configuration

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
                        var attributeSerialization = new AttributeXmlSerializationConfig();
                        var elementSerialization = new ElementXmlSerializationConfig();

                        config.AddFieldSerialization("Id", attributeSerialization);
                        config.AddFieldSerialization("VersionNumber", attributeSerialization);

                        config.AddFieldSerialization("Name", attributeSerialization);

                        _defaultXmlConfig = config;
                    }
                }
            }

            return _defaultXmlConfig;
        }

        #endregion

        public override bool Equals(object other)
		{
			return other is SampleEntity && Equals((SampleEntity)other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(SampleEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

        public bool Equals(SampleEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
			bool result = true;
            if (compareHandler == null || compareHandler(this, other))
            {
				if (other != null)
				{
					var currentEntityOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
					bool compareAllValues = currentEntityOptions == null || currentEntityOptions.CompareAllValues;
					if (result && compareAllValues && (currentEntityOptions == null || currentEntityOptions.ShouldCompare("Id"))) { result = Id.Equals(other.Id); }
					if (result && (currentEntityOptions == null || currentEntityOptions.ShouldCompare("Name"))) {
						if (other.Name == null && Name == null) { result = true; }
						else if (Name != null && other.Name != null) { result = Name.Equals(other.Name); }
						else { result = false; }
					}
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

        public override Repository GetRepository()
        {
			return Repository;
        }

        public override string GetNickName() { return Name; }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            SampleEntity otherEntity = (SampleEntity)entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string dp in DirtyProperties)
                {
                    switch (dp)
                    {
                        case "Name":
                            if (!object.Equals(GetPersistenceValue("Name"), otherEntity.Name)) return false;
                            break;
                    }
                }
            }

            return true;
        }

        public override void MergeVersions(Fenlalio.CommonLibrary.Entities.BaseEntity entity)
        {
            SampleEntity otherEntity = (SampleEntity)entity;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) Name = otherEntity.Name;
            this.VersionNumber = otherEntity.VersionNumber;
        }

        #region PostPersist

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        #endregion PostPersist

        protected override void FillInternal(System.Data.IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("Name"))) { this._Name = GetString(dr, "Name"); }
        }

        public static bool IsIndexable { get { return false; } }
        
        #region Validation
        public virtual void Validate()
        {
            if (BaseValidationContext.Current.Nodes.Contains("Name") && Name == null) 
                BaseValidationContext.Current.AddValidationMessage("Name", new ValidationMessage{ Text = "Name is required.", MessageType = MessageType.Error});
        }
        #endregion

        #region Constructor
        protected SampleEntityGenerated()
		{
		}
		
		#endregion


        #region Private Members
        private static string dataBaseName = "MDATests";
		#endregion
	}
	#endregion

    #region ENTITY - SampleEntity

    [Serializable]
    public class SampleEntity : SampleEntityGenerated , ILatePersistable
    {
        public string GetLatePersistId()
        {
            return CLASS_NAME + this.Name;
        }

    }
    #endregion
}
