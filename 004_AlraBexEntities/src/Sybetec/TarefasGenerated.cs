#region Using directives

using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Data.Common;
using System.Transactions;
using System.Xml.Serialization;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

using AlraBex.Entities;
using AlraBex.Entities.Sybetec;
using NextWay.CommonBusiness.Entities.Categories;

#endregion

namespace AlraBex.Entities.Sybetec
{
	#region TarefasGenerated
	/// <remarks>
	/// This object is an instance of Class Tarefas, which is a persistent class.
	/// </remarks>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
	[BaseEntityMetaData(TypeCode=68796698, XmlElementName="AlraBex.Entities.Sybetec.Tarefas")]
    public abstract class TarefasGenerated : BaseEntity
	{
		#region Variables

		public new const string CLASS_NAME = "AlraBex.Entities.Sybetec.Tarefas";

		public new const string ENTITY_NAME = "Tarefas";

		private string _TaskName;
		private long? _CategoryId;
		private NextWay.CommonBusiness.Entities.Categories.Categorization _Category;
		private NextWay.CommonBusiness.Entities.Categories.Categorization _VirtualCategory;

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

		#endregion

		#region Constructors

		protected TarefasGenerated()
		{
		}

		#endregion

		#region Public Properties

public virtual string TaskName
{
	get { return _TaskName; }
	set
	{
		if (!CompareProperty(_TaskName, value))
		{
			AddPersistenceValue("TaskName", _TaskName);
			_TaskName = value;
		}
	}
}

		/// <summary>
        /// This property represents the actual aggregated entity that was assigned to this object.
        /// You could use it also to specify the associated entity but it is recommended to use
        /// the CategoryId instead.
		/// </summary>
        [XmlIgnore]
		public virtual NextWay.CommonBusiness.Entities.Categories.Categorization Category
		{
			get 
			{ 
				if (RuntimeState != BaseEntityStateEnum.Serialized &&  (_Category == null))
				{
					if (_CategoryId.GetValueOrDefault() > 0)
					{
						_Category = (NextWay.CommonBusiness.Entities.Categories.Categorization)NextWay.CommonBusiness.Entities.Categories.CategorizationGenerated.Repository.GetById(_CategoryId.Value);
					}
				}
				return _Category; 
			}
			set 
			{ 
				if (_Category != value)
				{	_Category = value;
				}
			    if (value == null){

			        CategoryId = null;
			    }
			    else
			    {
			   		CategoryId = value.Id;
			    }
			}
		}

		/// <summary>
        /// The value of the Id property of NextWay.CommonBusiness.Entities.Categories.Categorization to which this instance is assigned to.
		/// </summary> 
		public virtual long? CategoryId
		{
			get
			{
				if (_Category != null)
				{
					if (_Category.Id != _CategoryId.GetValueOrDefault() || !_CategoryId.HasValue)
					{
						_CategoryId = _Category.Id;
					}
				}
				return _CategoryId;
			}
			set
			{
				if (!CompareProperty(_CategoryId, value))
				{
					if (_Category != null)
					{
						if (_Category.Id != value.GetValueOrDefault() || !value.HasValue)
						{
							_Category = null;
						}
					}
					AddPersistenceValue("CategoryId", _CategoryId);
					_CategoryId = value;
				}
			}
		}
		
		public virtual bool CategoryFilled
		{
			get
			{
				return this._CategoryId != null;
			}
		}

		/// <summary>
        /// This property represents the actual composed entity that was assigned to this object.
		/// </summary>
        [XmlIgnore]
		public virtual NextWay.CommonBusiness.Entities.Categories.Categorization VirtualCategory
		{
			get 
			{ 
				return _VirtualCategory;
			}
			set
			{
				 _VirtualCategory = value;
			}
		}

        public virtual bool VirtualCategoryFilled
        {
            get
            {
                return this._VirtualCategory != null;
            }
        }
		#endregion

		#region Custom Properties

		/// <summary>
		/// This property returns the exact same content as the "Id" property.
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}

		#endregion

		#region Repository Property and Accessors

		private static TarefasRepository repository = null;
		public static TarefasRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock(typeof(Tarefas))
					{
						if (repository == null)
						{
							TarefasRepository newRepository = new TarefasRepository(dataBaseName);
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

		#region Entity Validation

		public virtual void Validate()
		{
		}

		#endregion

		#region Custom Persist & Delete

		public override void Persist()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save(this as Tarefas);
				this.OnAfterPersist();
				scope.Complete();
			}
		}

		public override void Delete()
		{
		    using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete(this as Tarefas);

				this.OnAfterPersist();
				scope.Complete();
			}
		}

		#endregion

		#region Clone methods

		/// <summary>
		/// Method that returns a copy of this object.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual Tarefas Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
		}

		public virtual Tarefas Clone(EntityCloneConfiguration configuration)
		{
			Tarefas newObj = new Tarefas();

            if(configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
				newObj.CategoryId = this.CategoryId;
            }

			newObj.Id = this.Id;
   			newObj.TaskName = this.TaskName;   		
			newObj.VersionNumber = this.VersionNumber;

            #region relations

		
			if (this.VirtualCategory != null && !configuration.WithoutChilds)
			{
				newObj.VirtualCategory = ((NextWay.CommonBusiness.Entities.Categories.CategorizationGenerated)this.VirtualCategory).Clone(configuration);
			}
            #endregion


			if (configuration.MarkAsNew)
			{
				newObj.MarkNew();
				newObj.Id = BaseEntity.GenerateRandomId();
			}
			return newObj;
		}
		#endregion

		#region XmlSerialization

		public override int GetSerializationTypeCode()
		{
			return 68796698;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			#region Category
            if (Category != null)
            {
                bw.Write((Int16)2);
                bw.Write(CategoryId.Value);
    		}
			#endregion
			#region TaskName
			if(TaskName != null)
			{
				bw.Write((Int16)12);
				bw.Write((string) TaskName);
			}
			#endregion
			#region VirtualCategory
			if(VirtualCategory != null)
			{
				bw.Write((Int16)21);
				((NextWay.CommonBusiness.Entities.Categories.CategorizationGenerated)VirtualCategory).SerializeToBinary(bw);
			}
			#endregion

			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			Int16 token = br.ReadInt16();
			while (token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch (token)
				{
					#region base deserialization
					case GO_TO_BASE_SERIALIZATION_TOKEN:
						{
							base.DeserializeFieldsFromBinary(br);
							break;
						}
					#endregion

                    #region Category
                    case 2:
                        {
                            _CategoryId = br.ReadInt64();
                            break;
                        }
                    #endregion 

                    #region TaskName
                    case 12:
                        {
                            TaskName = br.ReadString();
                            break;
                        }
                    #endregion 

                    #region VirtualCategory
                    case 21:
                        {
                            VirtualCategory = (NextWay.CommonBusiness.Entities.Categories.Categorization)BaseEntityDeserializer.DeserializeFromBinary<NextWay.CommonBusiness.Entities.Categories.Categorization>(br);
                            break;
                        }
                    #endregion 

                }
				token = br.ReadInt16();
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			#region Category
            if (String.Equals(fieldName, "Category") && Category != null)
            {
                writer.WriteAttributeString(attributeName, CategoryId.ToString());
                return;
            }
			#endregion
			#region TaskName
			if (String.Equals(fieldName,"TaskName") && TaskName != null)
			 {
				writer.WriteAttributeString(attributeName, TaskName.ToString());
 				return;
			 }
			#endregion
			#region VirtualCategory
            if (String.Equals(fieldName, "VirtualCategory") && VirtualCategory != null)
            {
                writer.WriteAttributeString(attributeName, VirtualCategory.ToString());
                return;
            }
			#endregion

		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			#region Category
            if (String.Equals(fieldName, "Category") && Category != null)
            {
                writer.WriteAttributeString(attributeName, CategoryId.ToString());
                string key = Category.GetExtendedEntityKey();
                if (!aggregatedEntities.ContainsKey(key))
                {
                    BaseEntityToSerialize serializationData = new BaseEntityToSerialize() { Key = key,
                                                                                              Entity = Category,
                                                                                              Path = currentPath + ".Category"
                                                                                            };
                    aggregatedEntities.Add(key, serializationData);
                }
                return;
    		}
				#endregion
			#region TaskName
			if (String.Equals(fieldName,"TaskName") && TaskName != null)
			 {
				writer.WriteAttributeString(attributeName, TaskName.ToString());
 				return;
			 }
			#endregion
			#region VirtualCategory
            if (String.Equals(fieldName, "VirtualCategory") && VirtualCategory != null)
            {
                writer.WriteAttributeString(attributeName, VirtualCategory.ToString());
                return;
            }
			#endregion

		}
			
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			#region Category
            if (String.Equals(fieldName, "Category") && Category != null)
            {
                writer.WriteElementString(elementName, CategoryId.ToString());
                return;
            }
				#endregion
			#region TaskName
			if (String.Equals(fieldName,"TaskName") && TaskName != null)
			 {
				writer.WriteElementString(elementName, TaskName.ToString());
 				return;
			}
			#endregion
			#region VirtualCategory
			if (String.Equals(fieldName, "VirtualCategory") && VirtualCategory != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig childConfig = null;
				elemConfig.GetConfig(VirtualCategory.GetSerializationTypeCode(), out childConfig);
				VirtualCategory.SerializeToXml(writer, childConfig);
				writer.WriteEndElement();
				return;
			}
			#endregion
		}
			
		

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			#region Category
            if (String.Equals(fieldName, "Category") && Category != null)
            {
                writer.WriteElementString(elementName, CategoryId.ToString());
                string key = Category.GetExtendedEntityKey();
                if (!aggregatedEntities.ContainsKey(key))
                {
                    BaseEntityToSerialize serializationData = new BaseEntityToSerialize() { Key = key,
                                                                                              Entity = Category,
                                                                                              Path = currentPath + ".Category"
                                                                                            };
                    aggregatedEntities.Add(key, serializationData);
                }
                return;
    		}
				#endregion
			#region TaskName
			if (String.Equals(fieldName,"TaskName") && TaskName != null)
			 {
				writer.WriteElementString(elementName, TaskName.ToString());
 				return;
			}
			#endregion
			#region VirtualCategory
			if (String.Equals(fieldName, "VirtualCategory") && VirtualCategory != null)
			{
				writer.WriteStartElement(elementName);
				XmlSerializationConfig childConfig = null;
				elemConfig.GetConfig(VirtualCategory.GetSerializationTypeCode(), out childConfig);
				VirtualCategory.SerializeToXml(writer, childConfig);
				writer.WriteEndElement();
				return;
			}
			#endregion
		}
			

		

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			#region Category 
			if (String.Equals(fieldName, "Category"))
			{
				reader.Read();
				CategoryId = Convert.ToInt64(reader.Value);
				reader.Read();
				return;
			}
 			#endregion
			#region TaskName 
			if (String.Equals(fieldName, "TaskName"))
			 {
				reader.Read();
 				TaskName = reader.Value;
 				reader.Read();
				return;
			}
			#endregion
			#region VirtualCategory 
			if (String.Equals(fieldName, "VirtualCategory"))
			{
				reader.Read();
				XmlSerializationConfig config = null;
				elemConfig.GetConfig(reader.Name, out config);
				VirtualCategory = (NextWay.CommonBusiness.Entities.Categories.Categorization)BaseEntityDeserializer.DeserializeFromXml<NextWay.CommonBusiness.Entities.Categories.Categorization>(reader, config);
				reader.Read();
				return;
			}
			#endregion
			
		}

		#endregion

		#region ProcessLines implementation

		/// <summary>
		/// Method that sets the value of the passed property
		/// </summary>
		/// <param name="fieldName">The name of the property</param> 
		/// <param name="fieldValue">The value to set to the property</param> 
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			#region Category 
			if (String.Equals(fieldName, "Category"))
			{
				CategoryId = Convert.ToInt64(fieldValue);
				return;
			}
			#endregion 

			#region TaskName 
			if (String.Equals(fieldName,"TaskName")) 
			{
				_TaskName = fieldValue;
				return;
			}
			#endregion 

			#region VirtualCategory 
			if (String.Equals(fieldName,"VirtualCategory")) 
			{
				throw new NotSupportedException("Cannot set the value of the composition field named \"VirtualCategory\" from a String because its not supported!");
			}
			#endregion 
		}

		

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			#region Category

			if (string.Equals(fieldName, "Category"))
			{
				Category = (NextWay.CommonBusiness.Entities.Categories.Categorization)value;
				return;
			}
			#endregion
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> info = new List<AggregationPropertyInformation>();

			#region Category
			if (CategoryId.HasValue)
			{
			    info.Add(new AggregationPropertyInformation() { EntityId = CategoryId, PropertyName = "Category", Namespace = "NextWay.CommonBusiness.Entities.Categories.Categorization"});
		
			}
		
			#endregion


			return info;
		}

		
		public override void MarkCompositionsNew(bool deep)
		{

			#region VirtualCategory
			if (VirtualCategory != null)
			{
				VirtualCategory.MarkNew(deep);
			}
			#endregion
		}

		

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig result = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();

                                                result.AddFieldSerialization("Id", attConfig);
                                                result.AddFieldSerialization("VersionNumber", attConfig);

						result.AddFieldSerialization("Category", attConfig);
                        result.AddFieldSerialization("TaskName", attConfig);
                        result.AddFieldSerialization("VirtualCategory", elementConfig);

						_defaultXmlConfig = result;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion

		#region Compare Objects

		public override bool Equals(object other)
		{
			return (other is Tarefas) ? 
                 Equals((Tarefas)other, null) : false ;
		}

	    public override int GetHashCode()
	    {
	        return base.GetHashCode();
	    }

	    public bool Equals(Tarefas other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

		public bool Equals(Tarefas other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
		    bool result = true;
			if(compareHandler == null || compareHandler(this, other))
			{
                if (other != null)
                { 
                    BaseEntityComparisonOptions options = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                    bool compareAllValues = options == null || options.CompareAllValues;

                    #region Category
                    if (result) 
                    {
                        if (options == null || options.ShouldCompare("Category"))
                        {
                            if (!(other.CategoryId == null && this.CategoryId == null))
                            {
                                if (!(this.CategoryId != null && other.CategoryId != null))
                                {
                                    result = false; 
                                }
                                else
                                {
                                    result = this.CategoryId.Equals(other.CategoryId); 
                                }
                            }
                        }
                    }
                    #endregion 

                    #region Id
                    if (result) 
                    {
                        if (compareAllValues) 
                        { 
                            if (options == null || options.ShouldCompare("Id"))
                            {
                                result = this.Id.Equals(other.Id); 
                            }
                        }
                    }
                    #endregion 

                    #region TaskName
                    if (result) 
                    {  
                        if (options == null || options.ShouldCompare("TaskName"))
                        {
                            if (other.TaskName == null && this.TaskName == null)
                            {
                                result = true;
                            }
                            else if (this.TaskName != null && other.TaskName != null)
                            {
                                result = this.TaskName.Equals(other.TaskName);
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }
			        #endregion 
                    #region VirtualCategory 
                    if (result && (options == null || options.ShouldCompare("VirtualCategory")))
			        {   
                        if (other.VirtualCategory == null && this.VirtualCategory == null)
                        {
                            result = true;
                        }
                        else if (this.VirtualCategory != null && other.VirtualCategory != null)
                        {    
                           result = ((NextWay.CommonBusiness.Entities.Categories.CategorizationGenerated)this.VirtualCategory).Equals(((NextWay.CommonBusiness.Entities.Categories.CategorizationGenerated)other.VirtualCategory), compareOptionsList, compareHandler); 
                        }
                        else
                        {
                            result = false;
                        }
			        }
			        #endregion 
                }
                else
                {
                    result = false;
                }
			}
			return result;
		}
		
		#endregion

		#region Repository Methods

		public override Repository GetRepository()
		{
			return Repository;
		}
		#endregion

        #region Custom Merge Methodes

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            Tarefas other = (Tarefas)entity;

            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (var item in this.DirtyProperties)
                {
                    switch (item)
                    {
						case "TaskName":
						if (!Object.Equals(GetPersistenceValue("TaskName"), other.TaskName))
                        return false;
						break;
                    }
                }
            }

            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            Tarefas other = (Tarefas)entity;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("TaskName")) this.TaskName = other.TaskName;

            this.VersionNumber = other.VersionNumber;
        }
		#endregion

		#region When

		/// <summary>
		/// This method is called after the entity is persisted to or deleted from the database.
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		#endregion

		#region AutoFill

		protected override void FillInternal(IDataReader dr)
		{

			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Category")))
			{
				   _CategoryId = GetInt64(dr, "Category");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("TaskName")))
			{
				_TaskName = GetString(dr, "TaskName");
			}
		}

		#endregion

        #region IndexableInformation
        public static bool IsIndexable
        {
            get { return false; }
        }
        #endregion
	}
	#endregion
}

namespace AlraBex.Entities.Sybetec
{
	#region Tarefas
	
    [Serializable]
    public class Tarefas : TarefasGenerated
	{
	}
	#endregion
}
