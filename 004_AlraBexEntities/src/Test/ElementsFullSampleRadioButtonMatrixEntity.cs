using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using NextWayC=NextWay.CommonBusiness.Entities;
using NextWayRDE=Fenlalio.ReferenceData.Entities.Client;
using AlraBex.Entities.Test;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using System.Xml.Schema;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.ReferenceData.Entities;
namespace AlraBex.Entities.Test
{
	#region ElementsFullSampleRadioButtonMatrixEntityGenerated
	
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Fenlalio.CommonLibrary.Entities.BaseEntityMetaDataAttribute(TypeCode=-111621178, XmlElementName="AlraBex.Entities.Test.ElementsFullSampleRadioButtonMatrixEntity")]
	public abstract class ElementsFullSampleRadioButtonMatrixEntityGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
	{
		public const string CLASS_NAME = "AlraBex.Entities.Test.ElementsFullSampleRadioButtonMatrixEntity";
		public const string ENTITY_NAME = "ElementsFullSampleRadioButtonMatrixEntity";
		private string _Content;
		private string _Answer;
		private static volatile ElementsFullSampleRadioButtonMatrixEntityRepository repository;
		private static string dataBaseName = "MDATests";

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
		public virtual string Content
		{
			get 
			{
				return _Content;
			}
			set 
			{
				if (!this.CompareProperty(this._Content, value))
				{
                    AddPersistenceValue("Content", this._Content);
            		this._Content = value;
				}
			}
		}

		public virtual string Answer
		{
			get 
			{
				return _Answer;
			}
			set 
			{
				if (!this.CompareProperty(this._Answer, value))
				{
                    AddPersistenceValue("Answer", this._Answer);
            		this._Answer = value;
				}
			}
		}
		
		public override string GetEntityUniqueCode
		{
		    get
		    {
		        return ""+ Id;
		    }
		}

		public static ElementsFullSampleRadioButtonMatrixEntityRepository Repository
		{
		    get
		    {
		        if (repository == null)
		        {
		            lock (typeof(ElementsFullSampleRadioButtonMatrixEntity))
		            {
		                if (repository == null)
		                {
		                    ElementsFullSampleRadioButtonMatrixEntityRepository newRepository = new ElementsFullSampleRadioButtonMatrixEntityRepository(dataBaseName);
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
		
		public override void Persist()
		{
			using (TransactionScope transaction = new TransactionScope (TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((ElementsFullSampleRadioButtonMatrixEntity)this);
                this.OnAfterPersist();
				transaction.Complete();
			}
		}
		
		public override void Delete()
		{
			using (TransactionScope transaction = new TransactionScope (TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((ElementsFullSampleRadioButtonMatrixEntity)this);
                this.OnAfterPersist();
				transaction.Complete();
			}
		}
		
		public override object Clone() 
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		public virtual ElementsFullSampleRadioButtonMatrixEntity Clone(bool markAsNew)
		{
			EntityCloneConfiguration configuration = new EntityCloneConfiguration{MarkAsNew = markAsNew};
			return this.Clone(configuration);
		}
		
		public virtual ElementsFullSampleRadioButtonMatrixEntity Clone(EntityCloneConfiguration configuration)
		{
			ElementsFullSampleRadioButtonMatrixEntity toReturn = new ElementsFullSampleRadioButtonMatrixEntity();

			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			toReturn.Answer = this.Answer;
			toReturn.Content = this.Content;
			toReturn.Id = this.Id;
			toReturn.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				toReturn.MarkNew();
				toReturn.Id = Fenlalio.CommonLibrary.Entities.BaseEntity.GenerateRandomId();
			}
			return toReturn;
		}
		
		public override int GetSerializationTypeCode()
		{
			return -111621178;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			if (this._Answer != null)
			{
				bw.Write((short)1);
				bw.Write(this._Answer);
			}
			if (this._Content != null)
			{
				bw.Write((short)3);
				bw.Write(this._Content);
			}
			bw.Write(Fenlalio.CommonLibrary.Entities.BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
            for (short typeCode = br.ReadInt16(); typeCode != Fenlalio.CommonLibrary.Entities.BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && typeCode != Fenlalio.CommonLibrary.Entities.BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; typeCode = br.ReadInt16())
			{
				switch(typeCode)
				{
					case GO_TO_BASE_SERIALIZATION_TOKEN:
					{
						base.DeserializeFieldsFromBinary(br);																							// DESERIALIZE Base
						break;
					}
					case 1:
					{
						this.Answer = br.ReadString();
						break;
					}
					case 3:
					{
						this.Content = br.ReadString();
						break;
					}
				}
			}
		}
		
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Answer"))
			{
			     if (this.Answer != null) 
			     {
				    writer.WriteAttributeString(attributeName, this.Answer.ToString());
				    return;
				 }
			}
			if (string.Equals(fieldName, "Content"))
			{
			     if (this.Content != null)
			     {
				    writer.WriteAttributeString(attributeName, this.Content.ToString());
				 }
			}
		}
		
		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Answer"))
			{
			     if (this.Answer != null) 
			     {
				    writer.WriteAttributeString(attributeName, this.Answer.ToString());
				    return;
				 }
			}
			if (string.Equals(fieldName, "Content"))
			{
			     if (this.Content != null)
			     {
				    writer.WriteAttributeString(attributeName, this.Content.ToString());
				 }
			}
		}
		
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Answer"))
			{
			     if (this.Answer != null)
			     {
				    writer.WriteElementString(elementName, this.Answer.ToString());
				    return;
				 }
			}
			if (string.Equals(fieldName, "Content"))
			{
			     if (this.Content != null)
			     {
				    writer.WriteElementString(elementName, this.Content.ToString());
				 }
			}
		}
		
		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Answer"))
			{
			     if (this.Answer != null)
			     {
				    writer.WriteElementString(elementName, this.Answer.ToString());
				    return;
				 }
			}
			if (string.Equals(fieldName, "Content"))
			{
			     if (this.Content != null)
			     {
				    writer.WriteElementString(elementName, this.Content.ToString());
				 }
			}
		}

		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Answer"))
			{
				reader.Read();
				this.Answer = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Content"))
			{
				reader.Read();
				this.Content = reader.Value;
				reader.Read();
				return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Answer"))
			{
				this._Answer = fieldValue;
				return;
			}
			if (string.Equals(fieldName, "Content"))
			{
				this._Content = fieldValue;
				return;
			}
		}
		
		public override void SetAggregationValue(string fieldName, Fenlalio.CommonLibrary.Entities.BaseEntity value)
		{
			throw (new System.NotSupportedException("Unknown Aggregation field: " + fieldName + "!"));
		}
		
		public override System.Collections.Generic.List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo()
		{
			System.Collections.Generic.List<AggregationPropertyInformation> aggrFields = new System.Collections.Generic.List<AggregationPropertyInformation>();
            return aggrFields;
		}
		
		public override void MarkCompositionsNew(bool deep)
		{
		}

		private static object _xmlConfigLockObj = new object();
		private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;
		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig config = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
						Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig attConfig = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
						Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id", attConfig);
						config.AddFieldSerialization("VersionNumber", attConfig);
						config.AddFieldSerialization("Answer", attConfig);
						config.AddFieldSerialization("Content", attConfig);
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}

		public override bool Equals(object other)
		{
			return (other is ElementsFullSampleRadioButtonMatrixEntity ? this.Equals((ElementsFullSampleRadioButtonMatrixEntity)other, null) : false);
		}

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		public bool Equals(ElementsFullSampleRadioButtonMatrixEntity other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}
		
		public bool Equals(ElementsFullSampleRadioButtonMatrixEntity other, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool hasEquals = true;
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptions compareOptions = (compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null);
					bool shouldCompareAll = (compareOptions == null || compareOptions.CompareAllValues);
					if (hasEquals)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Answer"))
						{
							if (other.Answer == null && this.Answer == null)
							{
								hasEquals =  true;
							}
							else if (this.Answer != null && other.Answer != null)
							{
							    hasEquals =  this.Answer.Equals(other.Answer);
							}
							else
							{
								hasEquals =  false;
							}
						}
					}
					if (hasEquals)
					{
						if (compareOptions == null || compareOptions.ShouldCompare("Content"))
						{
							if (other.Content == null && this.Content == null)
							{
								hasEquals =  true;
							}
							else if (this.Content != null && other.Content != null)
							{
							    hasEquals =  this.Content.Equals(other.Content);
							}
							else
							{
								hasEquals =  false;
							}
						}
					}
					if (hasEquals)
					{
						if (shouldCompareAll && (compareOptions == null || compareOptions.ShouldCompare("Id")))
						{
							hasEquals = this.Id.Equals(other.Id);
						}
					}
				}
				else
				{
					hasEquals = false;
				}
			}
			return hasEquals;
		}
		
		public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
		{
			return Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			ElementsFullSampleRadioButtonMatrixEntity entityRefMerge = (ElementsFullSampleRadioButtonMatrixEntity)entity;
            if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (string propertyName in this.DirtyProperties)
                {
                    switch (propertyName)
                    {
                        case "Answer":
			                if (object.Equals(this.GetPersistenceValue("Answer"), entityRefMerge.Answer) == false)
			                {
			                    return false;
			                }
                            break;
                        case "Content":
			                if (object.Equals(this.GetPersistenceValue("Content"), entityRefMerge.Content) == false)
			                {
			                    return false;
			                }
                            break;
                    }
                }
            }
			return true;
		}

		public override void MergeVersions(BaseEntity entity) 
		{            
			ElementsFullSampleRadioButtonMatrixEntity entityRefMerge = (ElementsFullSampleRadioButtonMatrixEntity)entity;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Answer")) this.Answer = entityRefMerge.Answer;
			if (DirtyProperties == null || !DirtyProperties.ContainsKey("Content")) this.Content = entityRefMerge.Content;
			this.VersionNumber = entityRefMerge.VersionNumber;
		}
		
		protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
        
        
        public static bool IsIndexable
        {
            get { return false; }
        }
        
        public virtual void Validate()
        {
        }
        protected ElementsFullSampleRadioButtonMatrixEntityGenerated()
		{
		}
	}
	#endregion

	[System.SerializableAttribute()]
	public class ElementsFullSampleRadioButtonMatrixEntity: ElementsFullSampleRadioButtonMatrixEntityGenerated
	{
	}
}
