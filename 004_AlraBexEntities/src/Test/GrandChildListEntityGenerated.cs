using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Generated Entity definition. This class handles all entitie's implementation logic
    /// </summary>
    [Serializable, BaseEntityMetaData(TypeCode = 22996972, XmlElementName = @"AlraBex.Entities.Test.GrandChildListEntity")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class GrandChildListEntityGenerated : BaseEntity
    {
        #region Constants

        public const string CLASS_NAME = @"AlraBex.Entities.Test.GrandChildListEntity";
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static object _xmlConfigLockObj = new object();
        private static string dataBaseName = "MDATests";
        #endregion

        #region Fields

        private string _Name;
        private long? _ChildEntityListChildrenId = null;
        private ChildEntityList _ChildEntityListChildren = null;
        #endregion

        #region Const Fields

        public const string ENTITY_NAME = @"GrandChildListEntity";

        #endregion

        #region Constructors

        protected GrandChildListEntityGenerated()
        {
        }

        #endregion

        #region Properties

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
                if (!CompareProperty(_Name, value))
                {
                    AddPersistenceValue("Name", _Name);
                    _Name = value;
                }
            }
        }

        [XmlIgnore]
        public virtual ChildEntityList ChildEntityListChildren
        {
            get
            {
                // Lazy load of the parent. It is skipped for partially filled entities and when
                // the id is null or not positive, so those return the cached reference, which may
                // be null.
                if (RuntimeState != Fenlalio.CommonLibrary.Entities.BaseEntityStateEnum.RT_WasFilledPartially && _ChildEntityListChildren == null && _ChildEntityListChildrenId.HasValue && _ChildEntityListChildrenId > 0)
                    _ChildEntityListChildren = ChildEntityList.Repository.GetById(_ChildEntityListChildrenId.Value);
                return _ChildEntityListChildren;
            }
            set
            {
                // The id is set even when the reference is unchanged, so a new parent with a
                // different id is still recorded as a change.
                if (_ChildEntityListChildren != value)
                    _ChildEntityListChildren = value;
                if (value != null)
                    ChildEntityListChildrenId = value.Id;
                else
                    ChildEntityListChildrenId = null;
            }
        }

        public virtual long? ChildEntityListChildrenId
        {
            get
            {
                // A held reference wins over the stored id: if the parent's Id changed (for
                // example after the parent was inserted), the cached id is updated quietly here
                // without recording a persistence value.
                if (_ChildEntityListChildren != null)
                {
                    if (_ChildEntityListChildren.Id != _ChildEntityListChildrenId)
                    {
                        _ChildEntityListChildrenId = _ChildEntityListChildren.Id;
                    }
                }
                return _ChildEntityListChildrenId;
            }
            set
            {
                if (!CompareProperty(_ChildEntityListChildrenId, value))
                {
                    // A cached parent that no longer matches the new id is dropped, so the getter
                    // reloads the right one on next access.
                    if (_ChildEntityListChildren != null && _ChildEntityListChildren.Id != value)
                        _ChildEntityListChildren = null;
                    // The old value is recorded before it is overwritten so merge checks can
                    // compare against the persisted value.
                    AddPersistenceValue("ChildEntityListChildrenId", _ChildEntityListChildrenId);
                    _ChildEntityListChildrenId = value;
                }
            }
        }

        public virtual bool ChildEntityListChildrenFilled
        {
            get
            {
                // Reports whether a parent id is known, not whether the parent object is loaded.
                return _ChildEntityListChildrenId != null;
            }
        }



        /// <summary>
        /// Gets the business key for this entity. This key should prevent duplicate entries from being created. If this method does not return an id, no
        /// duplicate prevention is in place. If you want duplicate prevention, please override this method in the derived class.
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get { return Id.ToString(); }
        }
        #endregion

        /// <summary>
        /// Gets the repository for entity specific methods
        /// </summary>
        public static GrandChildListEntityRepository Repository
        {
            get
            {
                // Lazy initialization
                if (repository == null)
                {
                    // Double-checked lock on the type so that only one repository is created and
                    // initialized under concurrent first access.
                    lock(typeof(GrandChildListEntity))
                    {
                        if (repository == null)
                        {
                            GrandChildListEntityRepository newRepository = new GrandChildListEntityRepository(GrandChildListEntityGenerated.dataBaseName);
                            newRepository.Initialize();
                            System.Threading.Thread.MemoryBarrier();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            // Replacing the repository affects every instance, since the field is static.
            set { repository = value; }
        }

        [NonSerialized]
        private static GrandChildListEntityRepository repository;

        #region Methods

        /// <summary>
        /// Persists the GrandChildListEntity to the database (using repository pattern)
        /// </summary>
        public override void Persist()
        {
            // Save and the after-persist hook share one transaction; if either throws, Complete is
            // skipped and the work rolls back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Save((GrandChildListEntity)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Deletes the GrandChildListEntity from the database (using repository pattern)
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                Repository.Delete((GrandChildListEntity)this);
                OnAfterPersist();
                scope.Complete();
            }
        }

        /// <summary>
        /// Performs a deep copy of all fields of the current instance.
        /// </summary>
        /// <returns>A copy of the current instance.</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }


        public virtual GrandChildListEntity Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Performs a deep copy of all fields of the current instance.
        /// </summary>
        /// <returns>A copy of the current instance.</returns>
        public virtual GrandChildListEntity Clone(EntityCloneConfiguration configuration)
        {
            GrandChildListEntity cloneEntity = new GrandChildListEntity();
            // CleanParents applies only once: it is reset here, so nested clones that reuse this
            // configuration keep their parent ids.
            if (configuration.CleanParents)
                configuration.CleanParents = false;
            else
                cloneEntity.ChildEntityListChildrenId = ChildEntityListChildrenId;
            cloneEntity.Id = Id;
            cloneEntity.Name = Name;
            cloneEntity.VersionNumber = VersionNumber;
            if (configuration.MarkAsNew)
            {
                cloneEntity.MarkNew();
                // A new random id replaces the copied one, so the clone is not taken for the
                // source entity when saved.
                cloneEntity.Id = BaseEntity.GenerateRandomId();
            }
            return cloneEntity;
        }

        #endregion

        #region Serialization Methods


        public override int GetSerializationTypeCode()
        {
            return 22996972;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }


        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            if (this.Name != null)
            {
                // Field code 11 tags Name and must match the case in DeserializeFieldsFromBinary.
                // A null Name is not written, so it reads back as null.
                bw.Write((Int16)11);
                bw.Write(Name);
            }
            // The token after the local fields is read back as case 0, which hands the rest of the
            // stream to the base class.
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        /// <summary>
        /// Deserializes the fields of this object.
        /// </summary>
        /// <param name="br">The binary stream from which to read data.</param>
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            //
            // DO NOT READ THE TYPE CODE HERE! This is done externally by the class this method was called from
            //
            Int16 fieldCode = br.ReadInt16();
            // Unknown field codes are skipped without reading their payload, so any new field
            // written here must also be handled there, or the stream goes out of step.
            while (fieldCode != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                switch (fieldCode)
                {
                    case GO_TO_BASE_SERIALIZATION_TOKEN:
                        {
                            base.DeserializeFieldsFromBinary(br);
                            break;
                        }

                    case 11:
                        {
                            this.Name = br.ReadString();
                            break;
                        }

                }
                fieldCode = br.ReadInt16();
            }
        }

        /// <summary>
        /// Serializes the field (property) with the specified name as an xml attribute.
        /// </summary>
        /// <param name="writer">The output stream.</param>
        /// <param name="config">The attribute configuration of the field.</param>
        /// <param name="fieldName">The name of the field (property) to serialize.</param>
        /// <param name="attributeName">The name of the corresponding xml attribute.</param>
        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            switch (fieldName)
            {
                case "Name":
                    {
                        if (this.Name != null)
                        {
                            writer.WriteAttributeString(attributeName, this.Name.ToString());
                        }
                           break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Serializes the field (property) with the specified name as an xml attribute.
        /// </summary>
        /// <param name="writer">The output stream.</param>
        /// <param name="config">The attribute configuration of the field.</param>
        /// <param name="fieldName">The name of the field (property) to serialize.</param>
        /// <param name="attributeName">The name of the corresponding xml attribute.</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            switch (fieldName)
            {
                case "Name":
                    {
                        if (this.Name != null)
                        {
                            writer.WriteAttributeString(attributeName, this.Name.ToString());
                        }
                           break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Serializes the field (property) with the specified name as an xml element.
        /// </summary>
        /// <param name="writer">The output stream.</param>
        /// <param name="elemConfig">The element configuration of the field.</param>
        /// <param name="fieldName">The name of the field (property) to serialize.</param>
        /// <param name="elementName">The name of the corresponding xml element.</param>
        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            switch (fieldName)
            {
                case "Name":
                    {
                        if (this.Name != null)
                        {
                            writer.WriteElementString(elementName, this.Name.ToString());
                        }
                           break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Serializes the field (property) with the specified name as an xml element.
        /// </summary>
        /// <param name="writer">The output stream.</param>
        /// <param name="elemConfig">The element configuration of the field.</param>
        /// <param name="fieldName">The name of the field (property) to serialize.</param>
        /// <param name="elementName">The name of the corresponding xml element.</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            switch (fieldName)
            {
                case "Name":
                    {
                        if (this.Name != null)
                        {
                            writer.WriteElementString(elementName, this.Name.ToString());
                        }
                           break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Deserializes the specified field (property) from an xml element.
        /// </summary>
        /// <param name="reader">The input stream.</param>
        /// <param name="fieldName">The name of the field in the object.</param>
        /// <param name="elemConfig">The element configuration of the field.</param>
        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            switch (fieldName)
            {
                case "Name":
                    {
                        // The first Read moves to the element's text node and the second moves
                        // past it. An empty element leaves Value as an empty string rather than
                        // null.
                        reader.Read();
                        this.Name = reader.Value;
                        reader.Read();
                        break;
                    }

            }
        }
        #endregion

        #region Set Method

        /// <summary>
        /// Sets the value of a property using it's name.
        /// </summary>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            switch (fieldName)
            {
                case "Name":
                    {
                        // Writes the field directly, bypassing the setter, so no persistence value
                        // is recorded and the entity is not marked dirty.
                        this._Name = fieldValue;
                        break;
                    }

            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            switch (fieldName)
            {

                default:
                    throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
            }
        }

        #endregion

        /// <summary>
        /// Returns a list describing all aggregated properties
        /// </summary>
        /// <returns></returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggregationFields = new List<AggregationPropertyInformation>();

            return aggregationFields;
        }


        public override void MarkCompositionsNew(bool deep)
        {
        }


        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            // Built once and shared by all instances. Callers that change the returned config
            // change it for everyone.
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig cfg = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConf = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConf = new ElementXmlSerializationConfig();
                        cfg.AddFieldSerialization("Id", attrConf);
                        cfg.AddFieldSerialization("VersionNumber", attrConf);
                        cfg.AddFieldSerialization("Name", attrConf);
                        _defaultXmlConfig = cfg;
                    }
                }
            }
            return _defaultXmlConfig;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            // The null handler and null options compare all fields.
            return other is GrandChildListEntity && this.Equals((GrandChildListEntity)other, null);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compares this instance to another instance of the same class using the id, VersionNumber and type information
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(GrandChildListEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Compares this instance to another instance of the same class using the id, VersionNumber and type information
        /// </summary>
        /// <returns></returns>
        public bool Equals(GrandChildListEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                // verifies if the passed object is not NULL
                if (other != null)
                {
                    BaseEntityComparisonOptions cmpOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
                    // Without options, or with CompareAllValues, Id is compared as well; otherwise
                    // Id is skipped even when named.
                    bool compareVersionNumber = cmpOptions == null || cmpOptions.CompareAllValues;

                    // analyzes the fields in the passed object
                    #region fields
                    if (result) if (cmpOptions == null || cmpOptions.ShouldCompare("ChildEntityListChildren")) if(other.ChildEntityListChildrenId==null&&ChildEntityListChildrenId == null){ result = true;}else{if(ChildEntityListChildrenId != null&&other.ChildEntityListChildrenId != null){result = ChildEntityListChildrenId.Equals(other.ChildEntityListChildrenId);}else{result = false;} }
                    if (result) if (compareVersionNumber) if (cmpOptions == null || cmpOptions.ShouldCompare("Id")) result = Id.Equals(other.Id);
                    if (result) if (cmpOptions == null || cmpOptions.ShouldCompare("Name")) if(other.Name==null&&Name == null){ result = true;}else{if(Name != null&&other.Name != null){result = Name.Equals(other.Name);}else{result = false;} }
                    #endregion

                }
                else
                    result = false;
            }
            return result;
        }

        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository()
        {
            return GrandChildListEntity.Repository;
        }

        #region Auto Merge

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            GrandChildListEntity other = (GrandChildListEntity)entity;
            // Check if any dependent properties changed in the modified entity
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string dependentProperty in DirtyProperties)
                {
                    switch (dependentProperty)
                    {
                        case "Name":
                            // Merge is refused only when this entity changed Name and the other's
                            // Name differs from the value this entity started from; that is when
                            // both sides changed it.
                            if (!object.Equals(GetPersistenceValue("Name"), other.Name))
                                return false;
                            break;

                    }
                }
            }
            // All preconditions satisfied
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            GrandChildListEntity other = (GrandChildListEntity)entity;
            // Takes the other's Name unless this entity changed it, and the other's version; call
            // this only after AutoMergeIsPossible has returned true.
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name"))
                Name = other.Name;
            VersionNumber = other.VersionNumber;
        }



        #endregion


        #region Repository.Save

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }
        #endregion

        protected override void FillInternal(System.Data.IDataReader dr)
        {
            base.FillInternal(dr);
            // Columns must exist in the reader; DB nulls leave the fields at their defaults, and
            // the raw fields are set so no change is tracked.
            if (!dr.IsDBNull(dr.GetOrdinal("ChildEntityListChildren")))
                this._ChildEntityListChildrenId = BaseEntity.GetInt64(dr, "ChildEntityListChildren");
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
                this._Name = BaseEntity.GetString(dr, "Name");
        }




        public static bool IsIndexable { get { return false; } }



        #region virtual methods

        public virtual void Validate() { }

        #endregion
		
    }
}
