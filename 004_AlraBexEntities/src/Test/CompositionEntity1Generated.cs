using System; 
using System.Data; 
using System.Data.Common; 
using System.Collections.Generic;
using System.ComponentModel; 
using System.Linq; 
using System.Xml; 
using System.CodeDom.Compiler; 
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.Entities; 
using Fenlalio.CommonLibrary.Services; 
using Fenlalio.CommonLibrary.Threading; 
using Fenlalio.CommonLibrary.Exceptions; 
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.Serialization;
namespace AlraBex.Entities.Test 
{
	///<summary>Entity GENERATED super class for type CompositionEntity1</summary>
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = 1951309983, XmlElementName = CLASS_NAME)]	
	public abstract class CompositionEntity1Generated : BaseEntity
	{ 	
	
		private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        public const string CLASS_NAME = "AlraBex.Entities.Test.CompositionEntity1";
		public const string ENTITY_NAME = "CompositionEntity1";

		private static volatile CompositionEntity1Repository repository;		


		public override string ClassName
		{
		    get{ return CLASS_NAME; }
		}	
		
		public override string EntityName
		{
		    get{ return ENTITY_NAME; }
		}
		
		public override string GetEntityUniqueCode
        {
            get { return this.Id.ToString(); }
        }
		#region core implementation
		public static CompositionEntity1Repository Repository
		{

			get
			{
				if(repository == null)
				{
					lock (typeof(CompositionEntity1))
					{
						if(repository == null)
						{
							var newRepository = new CompositionEntity1Repository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			
			set { repository = value; }
		}

		
		/// <summary>
		/// Persists the current instance into the database.
		/// </summary>
		public override void Persist() 
		{
			using (var txScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((CompositionEntity1)this);			
				this.OnAfterPersist();
				txScope.Complete();
			}
		}
				
		/// <summary>
		/// Deletes the current instance from the database.
		/// </summary>
		public override void Delete() 
		{				
			using (var txScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((CompositionEntity1)this);								
				this.OnAfterPersist();
				txScope.Complete();
			}
		}
	
	
		#region clone
		/// <summary>
		/// Clones this instance of CompositionEntity1.
		/// </summary>
		public override object Clone()
        {
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
		public virtual CompositionEntity1 Clone(bool markAsNew)
        {
			return this.Clone(new EntityCloneConfiguration{MarkAsNew = markAsNew});
        }
		public virtual CompositionEntity1 Clone(EntityCloneConfiguration configuration)
		{
            CompositionEntity1 retval = new CompositionEntity1();
            if(configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }			
			retval.Id = this.Id;
			retval.VersionNumber = this.VersionNumber;			

            if (configuration.MarkAsNew)
            {
                retval.MarkNew();
                retval.Id = BaseEntity.GenerateRandomId();
            }
            return retval;
		}
		#endregion clone	
					
		
		#region serialization			
		public override int GetSerializationTypeCode()
		{
			return 1951309983;
		}				
				
		public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }	
		protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            for(Int16 fieldIdx = br.ReadInt16(); fieldIdx != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN  && fieldIdx != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN ; fieldIdx = br.ReadInt16())
            {
                switch(fieldIdx)
                {
                    case GO_TO_BASE_SERIALIZATION_TOKEN:
                        base.DeserializeFieldsFromBinary(br);                        
                        break;
                }
            }
        }
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, string attributeName)
		{
		}		
		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, String fieldName, string attributeName)
		{
		}
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, string elementName)
		{
		}		
		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, String fieldName, string elementName)
		{
		}				
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, String fieldName, ElementXmlSerializationConfig elemConfig)
		{
		}	
		#endregion serialization

		

		#region aggregation			
        
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
        }        

		public override void SetAggregationValue(String fieldName, BaseEntity value)
		{
			throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            var baseList = new List<AggregationPropertyInformation>();
            return baseList;
        }

		/// <summary>
		/// Marks generated composition objects as new together with the current object.
		/// For instance, this should be used when cloning an entity structure.
		/// </summary>
		/// <param name="deep">Specifies whether to mark deep compositions as new as well.
		/// Access permissions are inherited.</param>
    	[EditorBrowsable(EditorBrowsableState.Never)]
		public override void MarkCompositionsNew(bool deep)
		{
		}
		#endregion aggregation
	

		#region XMLConfigurations
		/// <summary>
		/// Returns the default configuration object that can be used when creating a XML serialization.
		/// </summary>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if(_defaultXmlConfig == null)
            {
                lock(_xmlConfigLockObj)
                {
                    if(_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig retVal = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();									                        

                        retVal.AddFieldSerialization("Id", attrConfig);
                        retVal.AddFieldSerialization("VersionNumber", attrConfig);

                        _defaultXmlConfig = retVal;
                    }
                }
            }
            return _defaultXmlConfig;
        }


       #endregion XMLConfigurations
	
		public override bool Equals (object other) 
		{
			return ((other is CompositionEntity1) && Equals((CompositionEntity1)other, (BaseEntityComparisonOptionsCollection)null));
		}

		public override int GetHashCode()
		{
		   return base.GetHashCode();
		}

		public bool Equals (CompositionEntity1 other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);			
		}					

		public bool Equals (CompositionEntity1 other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool retVal = true;
			if(compareHandler != null && compareHandler(this, other) == false)
				return true;
					
			if(other != null)
			{
				var compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
				var compareAllValues = compareOptions == null ? true : compareOptions.CompareAllValues;

				if(retVal)
				{
					if(compareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
						retVal = this.Id.Equals(other.Id);
				}
											
			}
			else
			{
				retVal = false;
			}
			
			
			return retVal;
		}
		
		public override Repository GetRepository()
        { 
            return Repository;
        }		
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
	    {
		    return true;
	    }		
	    
	    public override void MergeVersions(BaseEntity entity)
	    {
		    var src = (CompositionEntity1) entity;
		    this.VersionNumber = src.VersionNumber;
	    }
	    
	    protected override void OnAfterPersist()
		{
			base.OnAfterPersist();			
		}
		
		
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
		}
		                                    
		public static bool IsIndexable
		{
			get { return false; }
		}
		#endregion core implementation
		
		
		public virtual void Validate()
		{												
		}	
		
		protected CompositionEntity1Generated()
		{				
		}
		
		
		private static string dataBaseName = "MDATests";		
	}

	/// <summary> Reference type wrapper for CompositionEntity1 </summary>
	[Serializable]
	public class CompositionEntity1 : CompositionEntity1Generated
	{
	}
}
