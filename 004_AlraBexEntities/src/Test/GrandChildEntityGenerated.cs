using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.SqlServer.Server;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.CodeDom.Compiler;

using System.IO;
using Fenlalio.CommonLibrary.Serialization;


namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Entity GrandChildEntity is the generic class representing domain object GrandChildEntity.
	/// It contains all properties that we want to persist on data store.
	/// Generated from MDA version 1.0.0.0
	/// </summary>
	[Serializable()]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = -1203546322, XmlElementName = CLASS_NAME)]
	public abstract class GrandChildEntityGenerated : BaseEntity
	{
	
		#region class names
		/// <summary>
		/// The full qualified name of the class in mda
		/// </summary>
		public new const string CLASS_NAME = "AlraBex.Entities.Test.GrandChildEntity";

		/// <summary>
		/// The name of the entity class
		/// </summary>
		public const string ENTITY_NAME = "GrandChildEntity";

		/// <summary>
		/// Returns the qualified class name.
		/// </summary>
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		/// <summary>
		/// Returns the entity class name.
		/// </summary>
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}
		#endregion

		#region attributes

		/// <summary>
		/// Stores the value of Name
		/// </summary>
		private String _Name;

		/// <summary>
		/// Stores the value of ChildEntityChildren
		/// </summary>
		private Nullable<long> _ChildEntityChildrenId;
		private ChildEntity _ChildEntityChildren;

		/// <summary>
		/// Sets or gets the value of Name
		/// </summary>
		public virtual String Name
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


		/// <summary>
		/// Sets or gets the value of ChildEntityChildren
		/// </summary>
		[XmlIgnore]
		public virtual ChildEntity ChildEntityChildren
		{
			get
			{
				if (RuntimeState != BaseEntityStateEnum.Undefined && _ChildEntityChildren == null)
				{
                    long? id = _ChildEntityChildrenId;
                    if (id > 0 && id.HasValue)
					    _ChildEntityChildren = ChildEntity.Repository.GetById(_ChildEntityChildrenId.Value);
				}

				return _ChildEntityChildren;
			}

			set
			{
				if (_ChildEntityChildren != value)
				{
					_ChildEntityChildren = value;
				}

                if (value == null)
                    ChildEntityChildrenId = null;
                else
                    ChildEntityChildrenId = value.Id;
			}
		}

		/// <summary>
		/// Sets or gets the value of ChildEntityChildrenId - the foreign key to the ChildEntity
		/// </summary>
		public virtual long? ChildEntityChildrenId
		{
			get
			{
				if (_ChildEntityChildren != null && (_ChildEntityChildren.Id != _ChildEntityChildrenId || !_ChildEntityChildrenId.HasValue))
					_ChildEntityChildrenId = _ChildEntityChildren.Id;
				
				return _ChildEntityChildrenId;
			}

			set
			{
				if (!CompareProperty(_ChildEntityChildrenId, value))
				{
				    if (_ChildEntityChildren != null && (_ChildEntityChildren.Id != value || !value.HasValue))
				    	_ChildEntityChildren = null;
				
					AddPersistenceValue("ChildEntityChildrenId", _ChildEntityChildrenId);
					_ChildEntityChildrenId = value;
				}
			}
		}

		/// <summary>
		/// Helper property that returns if ChildEntityChildrenId is lazy loaded and has been filled from the database yet
		/// </summary>
		public virtual bool ChildEntityChildrenFilled
		{
			get
			{
				return (_ChildEntityChildrenId.HasValue);
			}
		}

		
		#endregion		
				
		#region misc
		
		/// <summary>
		/// Returns the unique code for the entity
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get { return Id.ToString(); }
		}
		
		#endregion
				
		#region persistence operations
		
		private static string dataBaseName = "MDATests";
		static volatile GrandChildEntityRepository repository = null;

		/// <summary>
		/// Helper property to access in uniform manner the repository singleton. 
		/// </summary>
		public static GrandChildEntityRepository Repository { 
			get {
				if (repository == null)
				{				
					lock(typeof(GrandChildEntity)) {
						if (repository == null) {
							GrandChildEntityRepository newRepository = new GrandChildEntityRepository(dataBaseName);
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
		/// Saves the data to the configured database
		/// </summary>
		public override void Persist()
		{
            using (TransactionScope persistTransactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((GrandChildEntity)this);
                OnAfterPersist();
						
                persistTransactionScope.Complete();
            }
			
		}
		
		/// <summary>
		/// Marks the data for Deletion
		/// </summary>
		public override void Delete()
		{
            using (TransactionScope persistTransactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((GrandChildEntity)this);
                OnAfterPersist();
						
                persistTransactionScope.Complete();
            }
			
		}
		
		/// <summary>
		/// Creates a new instance (deep copy) of the entity and returns it
		/// </summary>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

        /// <summary>
        /// Clones this one and returns a copy of it
        /// </summary>
		public virtual GrandChildEntity Clone(bool markAsNew)
		{
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		/// <summary>
		/// Clones this one and returns a copy of it, configured by the configuration parameter
		/// </summary>
		public virtual GrandChildEntity Clone(EntityCloneConfiguration configuration)
		{
			GrandChildEntity theClone = new GrandChildEntity();
			
			if (configuration.CleanParents)
				configuration.CleanParents = false;
			else
				theClone.ChildEntityChildrenId = ChildEntityChildrenId;
			theClone.Id = this.Id;
			theClone.Name = this.Name;
            theClone.VersionNumber = VersionNumber;

			if (configuration.MarkAsNew)
			{
				theClone.MarkNew();
				theClone.Id = GenerateRandomId();
			}
	
			return theClone;
		}
		#endregion

		#region custom serialization and deserialization
		public override int GetSerializationTypeCode()
		{
			return -1203546322;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return GrandChildEntity.CLASS_NAME;
		}
		
		protected override void SerializeFields(BinaryWriter bw)
		{		
			if (Name != null)
			{
				bw.Write((Int16)11);
				bw.Write(Name);
			}		
			bw.Write(GrandChildEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 currentFieldIdentifier = br.ReadInt16();
			while (currentFieldIdentifier != GrandChildEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && currentFieldIdentifier != GrandChildEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
						switch (currentFieldIdentifier)
			{
				case (Int16)0: { base.DeserializeFieldsFromBinary(br); break; }				
				case (Int16)11: {  Name = br.ReadString(); break; }					
			}
				
				currentFieldIdentifier = br.ReadInt16();
			}
		}
				
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)				
					writer.WriteAttributeString(attributeName, Name.ToString());									
			}								
		}
        
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)				
					writer.WriteAttributeString(attributeName, Name.ToString());
			}	
		}
		
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)				
					writer.WriteElementString(elementName, Name.ToString());				
			}								
		}
		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName, "Name"))
			{
				if (Name != null)				
					writer.WriteElementString(elementName, Name.ToString());
			}	
		}
		
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "Name"))
			{
				reader.Read(); //To read val			
				Name = reader.Value;				
				reader.Read(); //To read the end element
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "Name"))
			{
				_Name = fieldValue;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));			
		}
		
		public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
		{
            List<AggregationPropertyInformation> ret = new List<AggregationPropertyInformation>();
			return ret;
		}

		public override void MarkCompositionsNew(bool deep)
		{
		}		
		
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig xmlCfg = new XmlSerializationConfig();

						AttributeXmlSerializationConfig attrCfg = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elmtCfg = new ElementXmlSerializationConfig();						

						xmlCfg.AddFieldSerialization("Id", attrCfg);
						xmlCfg.AddFieldSerialization("VersionNumber", attrCfg);
						xmlCfg.AddFieldSerialization("Name", attrCfg);

						_defaultXmlConfig = xmlCfg;
					}
				}
			}

			return _defaultXmlConfig;
		}

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		#endregion
		
		#region business code			

		/// <summary>
		/// Equals method, compares two objects for equality.
		/// </summary>
		public override bool Equals(object other)
		{
            return other is GrandChildEntity && Equals((GrandChildEntity)other, null);
		}

		/// <summary>
		/// GetHashCode method, returns a hash code for this object.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Compares this object to other based on a compare options
		/// </summary>
		public bool Equals(GrandChildEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);		
		}

		/// <summary>
		/// Compares this object to other based on a compare options
		/// </summary>
		public bool Equals(GrandChildEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equals = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions compareOptions = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(GetType()) : null;
                    bool compareAll = (compareOptions == null || compareOptions.CompareAllValues);
										                
		            if (equals) { if (compareOptions == null || compareOptions.ShouldCompare("ChildEntityChildren")) { equals = (other.ChildEntityChildrenId == null && ChildEntityChildrenId == null) ? true : ((ChildEntityChildrenId != null && other.ChildEntityChildrenId != null) ? ChildEntityChildrenId.Equals(other.ChildEntityChildrenId) : false); } }
											if (equals) { if (compareAll) { if (compareOptions == null || compareOptions.ShouldCompare("Id")) {equals = Id.Equals(other.Id); } } } if (equals) { if (compareOptions == null || compareOptions.ShouldCompare("Name")) {equals = (other.Name == null && Name == null) ? true : ((Name != null && other.Name != null) ? Name.Equals(other.Name) : false); } }
                }
                else
                {
                    equals = false;
                }
            }
			
			return equals;
		}
						
		public override Repository GetRepository()
		{
			return GrandChildEntity.Repository;
		}	
		
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            GrandChildEntity other = (GrandChildEntity)entity;

            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string propertyName in DirtyProperties)
                {
                    switch (propertyName)
                    {
                        case "Name":
                            if (!object.Equals(GetPersistenceValue("Name"), other.Name)) return false;
                            break;
                    }
                }
            }

            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            GrandChildEntity other = (GrandChildEntity)entity;
           
    		if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) Name = other.Name;
    		VersionNumber = other.VersionNumber;
        }
		#endregion
		
		#region optimistic locking
		#endregion

        #region customisable methods
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
        #endregion

		#region helpers methods
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);

			// Check if foreign key is not null before filling in and convert
			if (!dr.IsDBNull(dr.GetOrdinal("ChildEntityChildren")))
				_ChildEntityChildrenId = GetInt64(dr, "ChildEntityChildren");
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
				_Name = GetString(dr, "Name");
		}
				
		#endregion		
		
		public static bool IsIndexable
		{
			get {
				return false;
			}
		}

		public virtual void Validate()
		{
		}
	}
	
	#region entity class
	/// <summary>
	/// Entity GrandChildEntity is the generic class representing domain object GrandChildEntity.
	/// It contains all properties that we want to persist on data store.
	/// Generated from MDA version 1.0.0.0
	/// </summary>
	[Serializable()]
	public class GrandChildEntity : GrandChildEntityGenerated
	{	
		
	}	
	#endregion
	
}
