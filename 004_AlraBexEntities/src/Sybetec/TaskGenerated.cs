using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
namespace AlraBex.Entities.Sybetec {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [Serializable()]
    [BaseEntityMetaDataAttribute(TypeCode = 702110051, XmlElementName = CLASS_NAME)]
    public abstract class TaskGenerated : BaseEntity
    {
        public const string CLASS_NAME = "AlraBex.Entities.Vortaltests.Task";
        public const string ENTITY_NAME = "Task";
        string _Name;
        AlraBex.Entities.Sybetec.TaskCategoriesEnum _Category;
        DateTime? _NewEndDate;
        DateTime? _NewStartDate;
        Int64 _OwnerId;
        AlraBex.Entities.Sybetec.Emp _Owner; 
		
		private static TaskRepository repository;
		
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = "MDATests";
		
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}
		
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}
		
		
		///<summary>
		///Gets or sets the Name attribute.
		///</summary>
        public virtual string Name
        {
            get { return this._Name; }
            set {
                if (!CompareProperty(this._Name, value))
                {
                    this.AddPersistenceValue("Name", this._Name);
                    this._Name = value;
                }
            }
        }
		
		///<summary>
		///Gets or sets the Category attribute.
		///</summary>
        public virtual AlraBex.Entities.Sybetec.TaskCategoriesEnum Category
        {
            get { return this._Category; }
            set {
                if (!CompareProperty(this._Category, value))
                {
                    this.AddPersistenceValue("Category", this._Category);
                    this._Category = value;
                }
            }
        }
		
		///<summary>
		///Gets or sets the NewEndDate attribute.
		///</summary>
        public virtual DateTime? NewEndDate
        {
            get { return this._NewEndDate; }
            set {
                if (!CompareProperty(this._NewEndDate, value))
                {
                    this.AddPersistenceValue("NewEndDate", this._NewEndDate);
                    this._NewEndDate = value;
                }
            }
        }
		
		///<summary>
		///Gets or sets the NewStartDate attribute.
		///</summary>
        public virtual DateTime? NewStartDate
        {
            get { return this._NewStartDate; }
            set {
                if (!CompareProperty(this._NewStartDate, value))
                {
                    this.AddPersistenceValue("NewStartDate", this._NewStartDate);
                    this._NewStartDate = value;
                }
            }
        }
		
		///<summary>
		///Gets or sets the Owner association.
		///</summary>
		[XmlIgnore()]
        public virtual AlraBex.Entities.Sybetec.Emp Owner
        {
            get {
                if (this.RuntimeState != BaseEntityStateEnum.New &&
					this._Owner == null &&
                    this._OwnerId > 0)
                    this._Owner = EmpGenerated.Repository.GetById(this._OwnerId);
                
                return this._Owner;
            }
			set {
				if(this._Owner != value)                    
					this._Owner = value;
					
				if(value == null)
				    OwnerId = 0; 
				else
					OwnerId = value.Id;  
			}
        }
		
		///<summary>
		///Gets or sets the identifier of the related Owner.
		///</summary>
        public virtual Int64 OwnerId
        {
            get
            {
                if (this._Owner != null &&  this._Owner.Id !=  this._OwnerId)
                    this._OwnerId = this._Owner.Id;
                
                return this._OwnerId;
            }
            set {
                if (!CompareProperty(this._OwnerId, value))
                {
                    if(this._Owner != null &&  this._Owner.Id != value)
		                this._Owner = null;
					
                    this.AddPersistenceValue("OwnerId", this._OwnerId); 
                    this._OwnerId = value; 
                }
            }
        }
			
		///<summary>
		///Gets a boolean value that indicates whether the Owner association is filled or not.
		///</summary>
        public virtual bool OwnerFilled
        {
            get { return this._OwnerId > 0; }
        }
		
		///<summary>
		///The unique code of an entity.
		///</summary>
        public override string GetEntityUniqueCode
        {
			get
			{
				return this.Id.ToString();
			}
        }
		
		///<summary>
		///Gets or sets the repository of the entity type.
		///</summary>
		public static TaskRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock(typeof(Task))
					{
						if(repository == null)
						{
							TaskRepository newRepository = new TaskRepository(dataBaseName);	
							newRepository.Initialize();	
							repository = newRepository;
						}
					}	
				}					
				return repository;
			}		
			set { repository = value; }						
		}
		
		///<summary>
		///Persists a <c>Task</c> object instance.
		///</summary>
        public override void Persist()
        {
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required,
                DefaultTransactionOptions))
            {
                Repository.Save((Task)this);
                this.OnAfterPersist();
                tx.Complete();
            }
        }
				
		///<summary>
		///Deletes a <c>Task</c> object instance.
		///</summary>
        public override void Delete()
        {
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required,
                DefaultTransactionOptions))
            {
                Repository.Delete((Task)this);
                this.OnAfterPersist();
                tx.Complete();
            }
        }
				
		///<summary>
		///Clones an instance of the <c>Task</c> class.
		///</summary>
        public override object Clone()
        {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
		
		///<summary>
		///Clones an instance of the <c>Task</c> class.
		///</summary>
		///<param name="markAsNew">Whether the clone is marked as a new entity.</param>
        public virtual Task Clone(bool markAsNew)
        {
			return this.Clone(new EntityCloneConfiguration{MarkAsNew = markAsNew});
        }
		
		///<summary>
		///Clones an instance of the <c>Task</c> class.
		///</summary>
		///<param name="configuration">The cloning configuration.</param>
        public virtual Task Clone(EntityCloneConfiguration configuration)
        {
			Task clone = new Task();
			
            if(configuration.CleanParents)
                configuration.CleanParents = false;
            else
            	clone.OwnerId = this.OwnerId;  
            
            clone.Category = this.Category; 
            clone.Id = this.Id; 
            clone.Name = this.Name; 
            clone.NewEndDate = this.NewEndDate; 
            clone.NewStartDate = this.NewStartDate; 
			clone.VersionNumber = this.VersionNumber; 
										
			if(configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
        }
        
        public override int GetSerializationTypeCode()
		{
			return 702110051;
		}
        
		public override string GetXmlSerializationElementName ()
		{
			return CLASS_NAME;
		}
		        
        /// <summary>
        /// Write out the fields for this object only.
        /// </summary>
        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
			#region Category
			bw.Write((short)2); //field index
			bw.Write(this.Category.GetHashCode());
			#endregion//Category
			#region Name
			if (this.Name != null)
			{
				bw.Write((short)11);//field index
				bw.Write(this.Name);					
			}
			#endregion
			#region NewEndDate
			if (this.NewEndDate != null)
			{
				bw.Write((short)12);//field index
				bw.Write(this.NewEndDate.Value.Ticks);					
			}
			#endregion
			#region NewStartDate
			if (this.NewStartDate != null)
			{
				bw.Write((short)13);//field index
				bw.Write(this.NewStartDate.Value.Ticks);					
			}
			#endregion
			
        	bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
        }       
        
		#region Serialization
        ///<summary>
        ///Deserializes a <c>Task</c> instance from the <c>BinaryReader</c> serialization stream.
        ///</summary>
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
			for(short tok = br.ReadInt16(); tok != END_OF_OBJECT_SERIALIZATION_TOKEN && tok != END_OF_SERIALIZATION_STREAM_TOKEN; tok = br.ReadInt16())
            {
				if(tok == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
					continue;
                }
            	switch(tok)
            	{	
					case 2:
						this.Category = (AlraBex.Entities.Sybetec.TaskCategoriesEnum)br.ReadInt32();
						break;
					case 11:
						this.Name = (string)br.ReadString();
						break;
					case 12:
						this.NewEndDate = new DateTime(br.ReadInt64());
						break;
					case 13:
						this.NewStartDate = new DateTime(br.ReadInt64());
						break;
            	}
        	}
        }
			        
        /// <summary>
        /// Serializes a field of the Task into an XML attribute.
        /// </summary>        
        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            switch(fieldName)
            {
                case "Category":
                    writer.WriteAttributeString(attributeName, this.Category.ToString());
                    break;
                case "Name":
                    if (this.Name != null)
                        writer.WriteAttributeString(attributeName, this.Name.ToString());
                    break;
                case "NewEndDate":
                    if (this.NewEndDate != null)
                        writer.WriteAttributeString(attributeName, this.NewEndDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    break;
                case "NewStartDate":
                    if (this.NewStartDate != null)
                        writer.WriteAttributeString(attributeName, this.NewStartDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    break;
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, 
            System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            switch (fieldName) {
                case "Category":
                    writer.WriteAttributeString(attributeName, this.Category.ToString());
                    break;
                case "Name":
                    if (this.Name != null)
                        writer.WriteAttributeString(attributeName, this.Name.ToString());
                    break;
                case "NewEndDate":
                    if (this.NewEndDate != null)
                        writer.WriteAttributeString(attributeName, this.NewEndDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    break;
                case "NewStartDate":
                    if (this.NewStartDate != null)
                        writer.WriteAttributeString(attributeName, this.NewStartDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    break;
            }
        }
        /// <summary>
        /// Serializes a field of the Task into an XML element.
        /// </summary>
        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            switch(fieldName)
            {
                case "Category":
                    writer.WriteElementString(elementName, this.Category.ToString());
                    break;
                case "Name":
                    if (this.Name != null)
                        writer.WriteElementString(elementName, this.Name.ToString());
                    break;
                case "NewEndDate":
                    if (this.NewEndDate != null)
                        writer.WriteElementString(elementName, this.NewEndDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    break;
                case "NewStartDate":
                    if (this.NewStartDate != null)
                        writer.WriteElementString(elementName, this.NewStartDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    break;
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath,
           System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            switch (fieldName) {
                case "Category":
                    writer.WriteElementString(elementName, this.Category.ToString());
                    break;
                case "Name":
                    if (this.Name != null)
                        writer.WriteElementString(elementName, this.Name.ToString());
                    break;
                case "NewEndDate":
                    if (this.NewEndDate != null)
                        writer.WriteElementString(elementName, this.NewEndDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    break;
                case "NewStartDate":
                    if (this.NewStartDate != null)
                        writer.WriteElementString(elementName, this.NewStartDate.Value.ToString("MM/dd/yyyy HH:mm:ss.fffffff", CultureInfo.InvariantCulture.DateTimeFormat));
                    break;
            }
        }
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {	
            switch(fieldName)
            {	
                case "Category":
                    reader.Read();
                    this.Category = (AlraBex.Entities.Sybetec.TaskCategoriesEnum)Enum.Parse(typeof(AlraBex.Entities.Sybetec.TaskCategoriesEnum),reader.Value);
                    reader.Read();
                    break;
                case "Name":
                    reader.Read();
                    this.Name = (string)reader.Value;
                    reader.Read();
                    break;
                case "NewEndDate":
                    reader.Read();
                    this.NewEndDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                    reader.Read();
                    break;
                case "NewStartDate":
                    reader.Read();
                    this.NewStartDate = DateTime.SpecifyKind(Convert.ToDateTime(reader.Value, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                    reader.Read();
                    break;
            }
        }
		
        #endregion
                        
		///<summary>
		///Called on entity creation to set a field value from a string value.
		///</summary>	
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            switch(fieldName)
            {
                case "Category":
                    this._Category = (AlraBex.Entities.Sybetec.TaskCategoriesEnum)Enum.Parse(typeof(AlraBex.Entities.Sybetec.TaskCategoriesEnum),fieldValue);
                    break;
                case "Name":
                    this._Name = (string)fieldValue;
                    break;
                case "NewEndDate":
                    this._NewEndDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                    break;
                case "NewStartDate":
                    this._NewStartDate = DateTime.SpecifyKind(Convert.ToDateTime(fieldValue, CultureInfo.InvariantCulture.DateTimeFormat), DateTimeKind.Utc);
                    break;
            }
        }
        
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            switch(fieldName)
            {
                default:
                    throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
            }
        }
        	       
		
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
			return result;
		}
     
        public override void MarkCompositionsNew(bool deep)
        {
        }
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if(_defaultXmlConfig == null)
					{
						XmlSerializationConfig cfg = new XmlSerializationConfig();
				
						AttributeXmlSerializationConfig attrCfg = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig();
						cfg.AddFieldSerialization("Id",attrCfg);			
						cfg.AddFieldSerialization("VersionNumber",attrCfg);			
						cfg.AddFieldSerialization("Category",attrCfg);			
						cfg.AddFieldSerialization("Name",attrCfg);			
						cfg.AddFieldSerialization("NewEndDate",attrCfg);			
						cfg.AddFieldSerialization("NewStartDate",attrCfg);			
						_defaultXmlConfig = cfg;
					}
				}
			}
			
			return _defaultXmlConfig;
		}

        /// <summary>
        /// Implements an equality test between two instances of the Task class.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is Task))
                return false;
            return this.Equals((Task)other, (BaseEntityComparisonOptionsCollection)null);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
        /// <summary>
        /// Implements an equality test between a Task instance and another object instance.
        /// </summary>
        public bool Equals(Task other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
			return this.Equals(other, compareOptionsList, null);
        }
		
        /// <summary>
        /// Implements an equality test between a Task instance and another object instance.
        /// </summary>
        public bool Equals(Task other, BaseEntityComparisonOptionsCollection compareOptionsList, 
			BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
			
			if( compareHandler == null || 
			    compareHandler(this, other))
			{
	            if(other != null)
	            {
					BaseEntityComparisonOptions curOpts = 
						compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					
					bool compareAllValues = curOpts == null || curOpts.CompareAllValues;		
					
					if(result)
					    if(curOpts == null || curOpts.ShouldCompare("Category"))
					        result = this.Category.Equals(other.Category);
					
					if(result)
					    if(compareAllValues)
					          if(curOpts == null || curOpts.ShouldCompare("Id"))
					              result = this.Id.Equals(other.Id);
					
					if(result)
					    if(curOpts == null || curOpts.ShouldCompare("Name"))
					        if(other.Name == null && this.Name == null)
					            result=true;
					        else if(this.Name != null && other.Name != null)
					            result = this.Name.Equals(other.Name);
					        else
					            result = false;
					
					if(result)
					    if(curOpts == null || curOpts.ShouldCompare("NewEndDate"))
					        if(other.NewEndDate == null && this.NewEndDate == null)
					            result=true;
					        else if(this.NewEndDate != null && other.NewEndDate != null)
					            result = this.NewEndDate.Equals(other.NewEndDate);
					        else
					            result = false;
					
					if(result)
					    if(curOpts == null || curOpts.ShouldCompare("NewStartDate"))
					        if(other.NewStartDate == null && this.NewStartDate == null)
					            result=true;
					        else if(this.NewStartDate != null && other.NewStartDate != null)
					            result = this.NewStartDate.Equals(other.NewStartDate);
					        else
					            result = false;
					
					if(result && (curOpts == null || curOpts.ShouldCompare("Owner")))
					    result = OwnerId.Equals(other.OwnerId);
					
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
			return Task.Repository;
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			Task newer = (Task)entity;
			if(this.DirtyProperties != null &&
				this.DirtyProperties.Count > 0)
				{
					foreach(string propName in this.DirtyProperties)
					{
						switch(propName)
						{
							case "Category":
								if(!this.GetPersistenceValue("Category").Equals(newer.Category))
									return false;
								break;
							case "Name":
								if(!object.Equals(this.GetPersistenceValue("Name"), newer.Name))
									return false;
								break;
							case "NewEndDate":
								if(!object.Equals(this.GetPersistenceValue("NewEndDate"), newer.NewEndDate))
									return false;
								break;
							case "NewStartDate":
								if(!object.Equals(this.GetPersistenceValue("NewStartDate"), newer.NewStartDate))
									return false;
								break;
						}
					}
				}
			return true;
		}
		
		public override void MergeVersions(BaseEntity entity)
		{
			Task newer = (Task)entity;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Category")) this.Category = newer.Category;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = newer.Name;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("NewEndDate")) this.NewEndDate = newer.NewEndDate;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("NewStartDate")) this.NewStartDate = newer.NewStartDate;
			this.VersionNumber = newer.VersionNumber;
		}

		/// Called by the Repository, in case there's anything to do after the entity was persisted.
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}
	
        protected override void FillInternal(System.Data.IDataReader dr)
        {
			base.FillInternal(dr);	
			if(!dr.IsDBNull(dr.GetOrdinal("Category")))
				this._Category = (AlraBex.Entities.Sybetec.TaskCategoriesEnum)GetInt32(dr, "Category");

			if(!dr.IsDBNull(dr.GetOrdinal("Name")))
				this._Name = GetString(dr, "Name");

			if(!dr.IsDBNull(dr.GetOrdinal("NewEndDate")))
				this._NewEndDate = GetDateTime(dr, "NewEndDate");

			if(!dr.IsDBNull(dr.GetOrdinal("NewStartDate")))
				this._NewStartDate = GetDateTime(dr, "NewStartDate");

			if(!dr.IsDBNull(dr.GetOrdinal("Owner")))
				this._OwnerId = GetInt64(dr, "Owner");
        }
	
        public static bool IsIndexable
        {
            get { return true;}
        }
        public override string GetIndexRawData()
        {
	        StringBuilder indexData = new StringBuilder();
	        indexData.Append(Name);
	        return indexData.ToString().Trim(); 
        }		
        #region Constructor
        protected TaskGenerated()
        {
        }

        #endregion


        public virtual void Validate()
        {            
        }//Validate

    }

	
}	// Namespace
