using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlraBex.Entities.Test
{
    [BaseEntityMetaData(TypeCode = -1909144140, XmlElementName = CLASS_NAME)]
    [Serializable()]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class JoinQueryInjectionGenerated : BaseEntity
    {
	    public const string CLASS_NAME = "AlraBex.Entities.Test.JoinQueryInjection";
	    public const string ENTITY_NAME = "JoinQueryInjection";
	    
		protected JoinQueryInjectionGenerated() : base()
	    {
	    }
	    
		private string _Name;
		
		public override string ClassName
    	{
        	get { return CLASS_NAME; }
    	}

		public override string EntityName
    	{
        	get { return ENTITY_NAME; }
    	}
		
		public virtual string Name 
    	{
            get
            {
                return _Name;
            }
            set
            {
                if (!this.CompareProperty(_Name, value))
                {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }

		/// <summary>
        /// Returns a unique entity code. The default implementation will return the Id - thus ensuring that the generated code is unique.
        /// However, the user can decide to overwrite this to provide different behaviors
        /// </summary>
    	public override string GetEntityUniqueCode 	
		{ 
		get 
		{
		    return Id.ToString(); 
        }
		}

		private static AlraBex.Entities.Test.JoinQueryInjectionRepository repository;
		private static string dataBaseName = "MDATests";
    	public static AlraBex.Entities.Test.JoinQueryInjectionRepository Repository
    	{
            get 
    	    {
    	        if (repository == null)
    	        {
    	            lock (typeof(JoinQueryInjection))
    	            {
    	                if (repository == null)
    	                {
    	                    AlraBex.Entities.Test.JoinQueryInjectionRepository newRepository = new AlraBex.Entities.Test.JoinQueryInjectionRepository(dataBaseName);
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
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((JoinQueryInjection)this);								
				OnAfterPersist();
				scope.Complete();
			}
				
		}
		
		public override void Delete()
		{			
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((JoinQueryInjection)this);				
				OnAfterPersist();
				scope.Complete();
			}
		}
		
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		public virtual AlraBex.Entities.Test.JoinQueryInjection Clone(bool markAsNew)
		{
             return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

        public virtual AlraBex.Entities.Test.JoinQueryInjection Clone(EntityCloneConfiguration configuration)
		{
            AlraBex.Entities.Test.JoinQueryInjection instance = new AlraBex.Entities.Test.JoinQueryInjection();
			
		    if (configuration.CleanParents)
		        configuration.CleanParents = false;
			
            instance.Id = Id;
            instance.Name = Name;
			
			instance.VersionNumber = this.VersionNumber;
			
		    if (configuration.MarkAsNew)
			{
				instance.MarkNew();
                instance.Id = GenerateRandomId();
			}

			return instance;
		}

		public override int GetSerializationTypeCode()
		{
			return -1909144140;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.Name != null)
            {
                bw.Write((short)10);
 			    bw.Write(Name); 
		        }
		
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 count = br.ReadInt16();

			for (Int16 i = count; (i != END_OF_OBJECT_SERIALIZATION_TOKEN && i != END_OF_SERIALIZATION_STREAM_TOKEN); i = br.ReadInt16())
			{
				if (i == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}				
				else if (i == 10)
				{
					Name = br.ReadString();
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "Name"))
			{
                if (this._Name != null)
                    writer.WriteAttributeString(attributeName,  (this.Name).ToString() );

            }
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (String.Equals(fieldName, "Name"))
			{
			    if (this._Name != null)
                    writer.WriteAttributeString(attributeName, this.Name);
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
            if (String.Equals(fieldName, "Name"))
			{
			    if (this._Name != null)
                    writer.WriteElementString(elementName, (this.Name).ToString());
			}
		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
            if (String.Equals(fieldName, "Name"))
			{
			     if (this._Name != null)
                    writer.WriteElementString(elementName, (this.Name).ToString());
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (String.Equals(fieldName, "Name"))
			{
				reader.Read();
			    Name = reader.Value;
				// The read call is needed to get rid of the EndElement
				reader.Read();
			}
		}
		
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
		    if (String.Equals(fieldName, "Name"))
			{
                _Name = (fieldValue);
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
		    throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig =  null;
    	public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
    	{
    	   if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig newConfig = new XmlSerializationConfig();			
						AttributeXmlSerializationConfig attributeCfg = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elementCfg = new ElementXmlSerializationConfig();
						
						newConfig.AddFieldSerialization("Id", attributeCfg);
						newConfig.AddFieldSerialization("VersionNumber", attributeCfg);
						newConfig.AddFieldSerialization("Name", attributeCfg);
						
						_defaultXmlConfig = newConfig;
					}
				}
			}

			return _defaultXmlConfig;			
    	}
    	
    	public override List<AggregationPropertyInformation> GetAggregationsInfo()
    	{
    	    List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>(); 
		    return aggregations;
    	}
    	
    	public override void MarkCompositionsNew(bool deep)
        {
        }   

		public override bool Equals(object other)
        {
        	return (other is JoinQueryInjection) && this.Equals((JoinQueryInjection)other, null);
        }

        public override int GetHashCode()
        {
        	return base.GetHashCode();
        }

		public bool Equals(JoinQueryInjection other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
        	return this.Equals(other, compareOptionsList, null);
        }
        
        public bool Equals(JoinQueryInjection other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
        	bool equal = true;

			if (compareHandler == null || compareHandler(this, other))
			{
	        	if (other != null)
	        	{
	        	    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
	        	    bool compareAll = options == null || options.CompareAllValues;
	        	    if (equal)
	        	    {
    	                if (compareAll && (options == null || options.ShouldCompare("Id")))
                        equal = Id.Equals(other.Id);
		                
	        	    }

					
                    // Compare fields
			        if (equal && (options == null || options.ShouldCompare("Name")))
    			        if (other.Name == null && Name == null) 
    			            equal = true;
				        else if (Name != null && other.Name != null) 
					        equal = Name.Equals(other.Name);
					    else 
						    equal = false;
											
				}
				else 
					equal = false;
			}
			
      		return equal;
        }
		
        public override Repository GetRepository()
		{
			return Repository;
		} 
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            JoinQueryInjection actualEntity = (JoinQueryInjection)entity; 
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string key in DirtyProperties.Keys)
                {
                    switch (key)
                    {
				     	case "Name":
                    		if (!object.Equals(GetPersistenceValue("Name"), actualEntity.Name))
    			            return false;
				        break;

                    }
                }
            }

            return true;
        }
        
        public override void MergeVersions(BaseEntity entity)
        {
            JoinQueryInjection actualEntity = (JoinQueryInjection)entity;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) Name = actualEntity.Name;
            
            VersionNumber = actualEntity.VersionNumber;
        }

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }



		protected override void FillInternal(IDataReader dr)
		{
		    base.FillInternal(dr); 
			
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
				_Name = GetString(dr, "Name");

		}
		
		public static bool IsIndexable
		{
			get { return false; }
		}
		
		public virtual void Validate()
        {		
        }	
    }
}
