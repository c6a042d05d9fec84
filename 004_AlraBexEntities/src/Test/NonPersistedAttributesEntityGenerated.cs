using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Transactions;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlraBex.Entities.Test
{
/// <summary>
/// <para type="description">
/// Entity for the database table: "NonPersistedAttributesEntity".
/// </para>
/// </summary>	
	[Serializable()]
	[BaseEntityMetaData(TypeCode=-281276261, XmlElementName="AlraBex.Entities.Test.NonPersistedAttributesEntity")]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class NonPersistedAttributesEntityGenerated : BaseEntity
	{
		public const string CLASS_NAME = "AlraBex.Entities.Test.NonPersistedAttributesEntity";
		public const string ENTITY_NAME = "NonPersistedAttributesEntity";

		#region Private fields
		private string _NonPersistedTextAtt;
		private CustomList<string> _TextListAtt;
		private static string dataBaseName = "MDATests";
		#endregion
		
		protected NonPersistedAttributesEntityGenerated()
		{
		}
		
		#region Public properties
		public override string ClassName { get  { return CLASS_NAME; } }
		public override string EntityName { get { return ENTITY_NAME; } }

		public virtual string NonPersistedTextAtt { 
		 get {
		   return _NonPersistedTextAtt;
		 	 } 
		 	set {
				if(!CompareProperty(_NonPersistedTextAtt, value))
				{
					AddPersistenceValue("NonPersistedTextAtt", _NonPersistedTextAtt);
					_NonPersistedTextAtt = value;
				}
	       }
		}
		public virtual CustomList<string> TextListAtt { 
		 get {
		   return _TextListAtt;
		 	 } 
		 	set {
				if(!CompareProperty(_TextListAtt, value))
				{
					AddPersistenceValue("TextListAtt", _TextListAtt);
					_TextListAtt = value;
				}
	       }
		}
		public override string GetEntityUniqueCode { get { return this.Id.ToString(); } }

		#endregion

		#region Repository Handling
		private static NonPersistedAttributesEntityRepository repository;
		public static NonPersistedAttributesEntityRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock (typeof (NonPersistedAttributesEntity))
					{
					    if (repository == null) {
					    	NonPersistedAttributesEntityRepository newRepository = new NonPersistedAttributesEntityRepository(dataBaseName);
					    	newRepository.Initialize();
					    	repository = newRepository;
					    }
					}
				}
				return repository;
			}
			set { repository = value; }
		}
		
		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((NonPersistedAttributesEntity) this);
				this.OnAfterPersist();
				scope.Complete();
			}
		}
		
		public override void Delete()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((NonPersistedAttributesEntity) this);
				this.OnAfterPersist();
				scope.Complete();
			}
		}
		#endregion

		/// <summary>
        /// Clones using default cloning configuration.
        /// </summary>
		public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
		
		/// <summary>
        /// Clones entity.
		/// </summary>
        /// <param name="markAsNew">If <code>true</code>, mark entity new</param>
        /// <returns>Cloned NonPersistedAttributesEntity.</returns>
        public virtual NonPersistedAttributesEntity Clone(bool markAsNew)
        {
            return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }
		
		/// <summary>
        /// Clone entity. Customizable with EntityCloneConfiguration.
		/// </summary>
		/// <param name="configuration">Configuration of the clone process.</param>
        /// <returns>Cloned NonPersistedAttributesEntity.</returns>
        public virtual NonPersistedAttributesEntity Clone(EntityCloneConfiguration configuration)
        {
            NonPersistedAttributesEntity cloned = new NonPersistedAttributesEntity();

            if(configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }

            cloned.Id = this.Id; 
            cloned.NonPersistedTextAtt = this.NonPersistedTextAtt; 
            if(this.TextListAtt != null)
                cloned.TextListAtt = new CustomList<string>(this.TextListAtt); 
            cloned.VersionNumber = this.VersionNumber; 


            // Mark entity as new if is configured as so
            if (configuration.MarkAsNew)
            {
                cloned.MarkNew();
                cloned.Id = GenerateRandomId();
            }

            
            return cloned;
        }
		
		#region Xml and Binary Serialization

		public override int GetSerializationTypeCode()
		{
			return -281276261;
		}

		public override string GetXmlSerializationElementName()
		{
			return NonPersistedAttributesEntityGenerated.CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{
			
			if(this.NonPersistedTextAtt != null)
			{
				bw.Write((short)10);
				bw.Write(this.NonPersistedTextAtt); 
			}
			if(this.TextListAtt != null  && this.TextListAtt.Count > 0)
			{
    			bw.Write((short)12);
    			bw.Write(this.TextListAtt.Count);
    			foreach(string item in this.TextListAtt)
    				bw.Write(item);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			for(short field = br.ReadInt16(); field != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && field != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN;  field = br.ReadInt16())
			{
				if(field == BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if(field ==  10)
				{
					this.NonPersistedTextAtt = br.ReadString();
				}
				else if(field ==  12)
				{
					int length = br.ReadInt32();
					this.TextListAtt = new CustomList<string>(length);
					for(int i = 0; i < length; i++)
						this.TextListAtt[i] = br.ReadString();
				}
			}
		}

		#region Serialization Fields Traits
		// Attribute Xml Serialization
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "NonPersistedTextAtt") && (this.NonPersistedTextAtt  != null))
            {
					writer.WriteAttributeString(attributeName, this.NonPersistedTextAtt.ToString());
             }
            else if((this.TextListAtt != null)  && string.Equals(fieldName, "TextListAtt"))
            {
					writer.WriteAttributeString(attributeName, this.TextListAtt.ToString());
            }

    	}
		
		// Attribute Xml Serialization Extended
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if(string.Equals(fieldName, "NonPersistedTextAtt") && (this.NonPersistedTextAtt  != null))
            {
					writer.WriteAttributeString(attributeName, this.NonPersistedTextAtt.ToString());
             }
            else if((this.TextListAtt != null)  && string.Equals(fieldName, "TextListAtt"))
            {
					writer.WriteAttributeString(attributeName, this.TextListAtt.ToString());
            }

    	}

		
		// Element Xml Serialization
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "NonPersistedTextAtt") && (this.NonPersistedTextAtt  != null))
            {
					writer.WriteElementString(elementName, this.NonPersistedTextAtt.ToString());
            }
			else if(this.TextListAtt != null && string.Equals(fieldName, "TextListAtt"))
			{
				writer.WriteStartElement(elementName);
				foreach(string item in this.TextListAtt)
				{
					writer.WriteElementString("Item", item.ToString());
				}
				
				writer.WriteEndElement();
			}

    	}
    	
		
		// Element Xml Serialization Extended
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if(string.Equals(fieldName, "NonPersistedTextAtt") && (this.NonPersistedTextAtt  != null))
            {
					writer.WriteElementString(elementName, this.NonPersistedTextAtt.ToString());
            }
			else if(this.TextListAtt != null && string.Equals(fieldName, "TextListAtt"))
			{
				writer.WriteStartElement(elementName);
				foreach(string item in this.TextListAtt)
				{
					writer.WriteElementString("Item", item.ToString());
				}
				
				writer.WriteEndElement();
			}

    	}

    	
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if(string.Equals(fieldName, "NonPersistedTextAtt"))
			{
				reader.Read(); this.NonPersistedTextAtt = reader.Value; reader.Read();
			}
			else if(string.Equals(fieldName, "TextListAtt"))
			{
				if (!reader.IsEmptyElement)
				{
					this.TextListAtt = new CustomList<string>();
					string attrName = reader.Name;	 // name should be "TextListAtt"
					while(reader.Read() && reader.Name != attrName)
					{
						reader.Read(); this.TextListAtt.Add(reader.Value); reader.Read();
					}
				}
	    	}
	    }

	    
	    public override void SetFieldValue(string fieldName, string fieldValue)
	    {
			if(string.Equals(fieldName, "NonPersistedTextAtt"))
				this._NonPersistedTextAtt = fieldValue;
			else if(string.Equals(fieldName, "TextListAtt"))
				throw new NotImplementedException("Cannot set the value of the field \"TextListAtt\" from string because its a List attribute!");

	    }

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(
			string.Format("Unknown Aggregation field: {0}!", fieldName));
	    }
		#endregion
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregationProperties = new List<AggregationPropertyInformation>();
			return aggregationProperties;
        }

		#endregion
		
		public override void MarkCompositionsNew(bool deep)
		{
		}
		
		#region Default XmlSerializationConfig
		private static readonly object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// Gets default base xml serialization configuration (if the singleton XmlSerializationConfig object from which all others inherit from
		/// does not yet contain a configuration for this type (by MetaData) add a default one for --> by default add all fields as attribute serialization.)
		/// </summary>
		/// <returns>Default base xml serialization configuration.</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
                        var defaultXmlSerializationConfiguration = new XmlSerializationConfig(); 
                        var attConfig = new AttributeXmlSerializationConfig();
                        var elementConfig = new ElementXmlSerializationConfig();

                        defaultXmlSerializationConfiguration.AddFieldSerialization("Id", attConfig); 
                        defaultXmlSerializationConfiguration.AddFieldSerialization("VersionNumber", attConfig); 
                        defaultXmlSerializationConfiguration.AddFieldSerialization("NonPersistedTextAtt", attConfig);
                        defaultXmlSerializationConfiguration.AddFieldSerialization("TextListAtt", elementConfig);

                        _defaultXmlConfig = defaultXmlSerializationConfiguration;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion
        
		#region Equals
		public override bool Equals(object other) 
		{
			if(other is NonPersistedAttributesEntity)
				return Equals((NonPersistedAttributesEntity) other, null);
			return false;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(NonPersistedAttributesEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}
		public bool Equals(NonPersistedAttributesEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{

			bool res = true;

			if (compareHandler != null)
			{
			    if (!compareHandler(this, other))
			        return true;
			}

			if (other == null)
			{
				res = false;
			}
			else		
			{
				var compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
				var compareAll = compareOptions == null || compareOptions.CompareAllValues;

				if (res && compareAll && (compareOptions == null || compareOptions.ShouldCompare("Id")))
					res = Id.Equals(other.Id);
				if (res && (compareOptions == null || compareOptions.ShouldCompare("NonPersistedTextAtt")))
				{
					if (other.NonPersistedTextAtt == null && NonPersistedTextAtt == null)
						res = true;
					else if(NonPersistedTextAtt != null && other.NonPersistedTextAtt != null)
						res = NonPersistedTextAtt.Equals(other.NonPersistedTextAtt);
					else
						res = false;

				}
				if (res && (compareOptions == null || compareOptions.ShouldCompare("TextListAtt")))
				{
			if (other.TextListAtt == null && this.TextListAtt == null)
				res = true;
			else
			{
			    if (this.TextListAtt != null && other.TextListAtt != null)
			    {
			        if (this.TextListAtt.Count == other.TextListAtt.Count)
			        {
			            for (int i = 0; res && i < this.TextListAtt.Count; i++)
			            {
			                res = Object.Equals(this.TextListAtt[i], other.TextListAtt[i]);
			                if (!res)
			                    break;
			            }
			        }
			        else
			        {
			            res = false;
			        }
			    }
			    else
			    {
			        res = false;
			    }
			
			}
				}
			}
		    
			return res;
		}
		#endregion

		#region Repository Methods
		public override Repository GetRepository()
		{
			return Repository;
		}
		
		#endregion
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			NonPersistedAttributesEntity otherVersion = (NonPersistedAttributesEntity) entity;
			if(base.DirtyProperties != null && base.DirtyProperties.Count > 0)
			{
				foreach(string fieldName in base.DirtyProperties)
				{
					switch(fieldName)
					{
case "NonPersistedTextAtt":
	if(!object.Equals(base.GetPersistenceValue("NonPersistedTextAtt"), otherVersion.NonPersistedTextAtt))
		return false;
	break;
case "TextListAtt":
	if(!object.Equals(base.GetPersistenceValue("TextListAtt"), otherVersion.TextListAtt))
		return false;
	break;
					}
				}
			}
			return true;
		}
		
		public override void MergeVersions(BaseEntity entity)
		{
			NonPersistedAttributesEntity otherVersion = (NonPersistedAttributesEntity) entity;
				if (DirtyProperties == null || !DirtyProperties.ContainsKey("NonPersistedTextAtt")) this.NonPersistedTextAtt = otherVersion.NonPersistedTextAtt;
				if (DirtyProperties == null || !DirtyProperties.ContainsKey("TextListAtt")) this.TextListAtt = otherVersion.TextListAtt;
			this.VersionNumber = otherVersion.VersionNumber;
		}

        protected override void OnAfterPersist()
        {
			// call base method
			base.OnAfterPersist();
		}
		
		/// <summary>
        /// Fills this entity from IDataReader.
        /// </summary>
        /// <param name="dr">current row of the fetching</param>
		
		#region Fill
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
		}
		#endregion

        #region Indexable
        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }
        #endregion

		public virtual void Validate()
		{
		}
	}

	[Serializable()]
	public class NonPersistedAttributesEntity : NonPersistedAttributesEntityGenerated
	{
		public NonPersistedAttributesEntity()
		{
		}
	}
	
	/// <summary>
	/// Data Access Entity for the database table: "NonPersistedAttributesEntity". Contains basic logic and necessary methods for working with this entity.
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class NonPersistedAttributesEntityRepositoryGenerated : EntityRepository<NonPersistedAttributesEntity>
	{
		#region MetaData
		public const string PROC_INSERT = "dbo.NonPersistedAttributesEntityInsert";
		public const string PROC_UPDATE = "dbo.NonPersistedAttributesEntityUpdate";
		public const string PROC_DELETE = "dbo.NonPersistedAttributesEntityDelete";
		#endregion
		public NonPersistedAttributesEntityRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}
		
		#region stored procedures
		
		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}
		
		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}
		
		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}

		#endregion
		#region getObjectNamesWhichHaveReferences2me
		public override List<string> getObjectNamesWhichHaveReferences2me() 
		{
			List<string> objectNames = new List<string>();
			return objectNames;
		}
		#endregion

		#region DB handling
		#region parameters
		private void AddCommonParameters(DbCommand command, NonPersistedAttributesEntity entity, int mode)
		{
			if(mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, NonPersistedAttributesEntity entity)
		{
			AddCommonParameters(command, entity, 1);
		}
		
		protected override void AddUpdateParameters(DbCommand command, NonPersistedAttributesEntity entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		protected override void AddDeleteParameters(DbCommand command, NonPersistedAttributesEntity entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		#endregion
		#region saving

		/// <summary>
		/// Called when before insert of an entity.
		/// </summary>
		/// <param name="entity">The saved entity.</param>
		protected override void OnBeforeInsert(NonPersistedAttributesEntity entity)
		{
		}
		
		/// <summary>
		/// Called when before update of an entity.
		/// </summary>
		/// <param name="entity">The saved entity.</param>
		protected override void OnBeforeUpdate(NonPersistedAttributesEntity entity)
		{
		}

		protected override void InsertChildren(NonPersistedAttributesEntity entity)
		{
		}
		
		/// <summary>
		/// Updates entity's fields which are exact copies of their composite object.
		/// </summary>
		/// <param name="entity">Entity.</param>
		public override void UpdateChildrenReference(NonPersistedAttributesEntity entity)
		{
			base.UpdateChildrenReference(entity);
		}

		protected override void UpdateChildren(NonPersistedAttributesEntity entity)
		{
		}

		protected override void DeleteChildren(NonPersistedAttributesEntity entity)
		{
		}
		#endregion
		#region Bulk Methods

		protected override InsertTable<NonPersistedAttributesEntity> CreateInsertTable()
		{
			return new NonPersistedAttributesEntityInsertTable();
		}
		protected override UpdateTable<NonPersistedAttributesEntity> CreateUpdateTable()
		{
			return new NonPersistedAttributesEntityUpdateTable();
		}
		
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[NonPersistedAttributesEntityBulkCUD]";
		}
		#endregion
		#endregion
		#region Base Methods

		#region GetBy Methods
		
		public override NonPersistedAttributesEntity GetById(Int64 Id)
		{
			return this.GetById(Id, null, false);
		}
		
		public override NonPersistedAttributesEntity GetById(Int64 Id, bool? GetAuditFields)
		{
			return this.GetById(Id, GetAuditFields, false);
		}
		public override NonPersistedAttributesEntity GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
		{
			NonPersistedAttributesEntity e;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();			
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if(GetAuditFields != null && GetAuditFields.Value)
			{
				e = this.GetCustom(parameters, "[dbo].[NonPersistedAttributesEntityGetById]", ignoreCaches, true);
			}
			else
			{
				e = this.GetCustom(parameters, "[dbo].[NonPersistedAttributesEntityGetByIdWithoutAuditFields]", ignoreCaches, false);

			}
			
			return e;
		}
		#endregion
		#region Custom Methods

		public virtual EntityList<NonPersistedAttributesEntity> GetAll()
		{
			return this.GetAll(null, false);
        }
		
		public virtual EntityList<NonPersistedAttributesEntity> GetAll(bool? GetAuditFields)
		{
			return this.GetAll(GetAuditFields, false);
        }
		
		
		public virtual EntityList<NonPersistedAttributesEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<NonPersistedAttributesEntity> eList;
			if(GetAuditFields != null && GetAuditFields.Value)
			{
				eList = this.GetCustomList("[dbo].[NonPersistedAttributesEntityGetAll]", ignoreCaches, true);
			}
			else
			{
				eList = this.GetCustomList("[dbo].[NonPersistedAttributesEntityGetAllWithoutAuditFields]", ignoreCaches, false);

			}
			
			return eList;
        }
		#endregion
		#region BulkLoad
		
		public virtual EntityList<NonPersistedAttributesEntity> BulkLoad(EntityIdListDataRecord NonPersistedAttributesEntityIds, long? StartIdx, long? EndIdx)
		{
			return this.BulkLoad(NonPersistedAttributesEntityIds, StartIdx, EndIdx, null, false);
		}
		
		public virtual EntityList<NonPersistedAttributesEntity> BulkLoad(EntityIdListDataRecord NonPersistedAttributesEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return this.BulkLoad(NonPersistedAttributesEntityIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		public virtual EntityList<NonPersistedAttributesEntity> BulkLoad(EntityIdListDataRecord NonPersistedAttributesEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<NonPersistedAttributesEntity> eList;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();			
			parameters.AddInParameter("NonPersistedAttributesEntityIds", DbType.Object, GetDbValue(NonPersistedAttributesEntityIds));
			if (NonPersistedAttributesEntityIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
			if(GetAuditFields != null && GetAuditFields.Value)
			{
				eList = this.GetCustomList(parameters, "[dbo].[NonPersistedAttributesEntityBulkLoad]", ignoreCaches, true, null);
			}
			else
			{
				eList = this.GetCustomList(parameters, "[dbo].[NonPersistedAttributesEntityBulkLoadWithoutAuditFields]", ignoreCaches, false, null);

			}
			
			return eList;
		}
		#endregion		
		#endregion
	}
	
	/// <summary>
    /// Custom Data Access Repository for the database table: NonPersistedAttributesEntity. 
	/// In this class you can override generated abstract methods or add new ones.
	/// </summary>
	/// <remarks>
	/// Please note! This code CAN be changed. Extend this class and override methods here as you wish.
	/// </remarks>
	public class NonPersistedAttributesEntityRepository : NonPersistedAttributesEntityRepositoryGenerated
	{
		#region CustomMethods
		public NonPersistedAttributesEntityRepository(string databaseName) : base(databaseName)
		{
		}
		#endregion
	}

	#region Insert/Update/BCP Tables
	public class NonPersistedAttributesEntityInsertTable : InsertTable<NonPersistedAttributesEntity>, IEnumerable<SqlDataRecord>
	{
		public NonPersistedAttributesEntityInsertTable() : base() {}
		public NonPersistedAttributesEntityInsertTable(IEnumerable<NonPersistedAttributesEntity> list) : base(list) {}
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("PersistOrder", SqlDbType.Int)
            );
			foreach (NonPersistedAttributesEntity item in this)
			{
                record.SetInt32(0, item.PersistOrder);
				item.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
	#endregion
}
