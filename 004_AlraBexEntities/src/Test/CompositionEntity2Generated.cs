using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using System.CodeDom.Compiler;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Class for storing data from/for the CompositionEntity2 entity.
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [Serializable]
    [BaseEntityMetaData(TypeCode = 1951309984, XmlElementName = CompositionEntity2Generated.CLASS_NAME)]
    public abstract class CompositionEntity2Generated : BaseEntity
    {
        #region Members

        #region Class Name 

        /// <summary>
        /// ClassName of the entity.
        /// </summary>
        public const string CLASS_NAME = "AlraBex.Entities.Test.CompositionEntity2";

        #endregion Class Name


        #region Entity Name 

        /// <summary>
        /// EntityName of the entity CompositionEntity2.
        /// </summary>
        public const string ENTITY_NAME = "CompositionEntity2";

        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        /// <summary>
        /// Gets the name of the entity
        /// </summary>
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        public override string GetEntityUniqueCode
        {
            get { return Id.ToString(); }
        }

        #endregion Entity Name

        #region Repository
        private static volatile CompositionEntity2Repository repository;
        public static CompositionEntity2Repository Repository
        {
            get
            {
                if (repository == null)
                {
                    lock (typeof(CompositionEntity2))
                    {
                        if (repository == null)
                        {
                            CompositionEntity2Repository newRepository = new CompositionEntity2Repository(dataBaseName);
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

        #endregion Repository
        #endregion Members

        #region General Public Methods

        /// <summary>
        /// Saves (inserts or updates) the entity into the database.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((CompositionEntity2)this);

                OnAfterPersist();

                ts.Complete();
            }
        }

        /// <summary>
        /// Deletes the entity from the database.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((CompositionEntity2)this);

                OnAfterPersist();

                ts.Complete();
            }
        }
        
        /// <summary>
        /// Clones the entity and return new instance of its type.
        /// </summary>
        /// <returns>Copy of original entity cloned without aggregations.</returns>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        /// <summary>
        /// Clones the entity and return new instance of its type.
        /// </summary>
        /// <param name="markAsNew">If it should mark the entity as new on clone or not.</param>
        /// <returns>Copy of original entity cloned without aggregations.</returns>
        public virtual CompositionEntity2 Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clones the entity and return new instance of its type.
        /// </summary>
        /// <param name="configuration">Clone configuration for entity.
        /// It holds information about if the new object should be marked as new or it should have an id assigned.
        /// The CleanParents property of the object is always ignored.</param>
        /// <returns>Copy of original entity cloned without aggregations. </returns>
        public virtual CompositionEntity2 Clone(EntityCloneConfiguration configuration)
        {
            var retVal = new CompositionEntity2();
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }


            retVal.Id = this.Id;
            retVal.VersionNumber = this.VersionNumber;
            if (configuration.MarkAsNew)
            {
                retVal.MarkNew();
                retVal.Id = GenerateRandomId();
            }
            return retVal;
        }

        /// <summary>
        /// Gets the serialization type code.
        /// </summary>
        /// <returns></returns>
        public override int GetSerializationTypeCode()
        {
            return 1951309984;
        }

        /// <summary>
        /// Gets the XML serialization element name.
        /// </summary>
        /// <returns></returns>
        public override string GetXmlSerializationElementName()
        {
            return CompositionEntity2.CLASS_NAME;
        }

        /// <summary>
        /// Serializes to binary.
        /// </summary>
        /// <param name="bw">The bw.</param>
        /// <returns></returns>
        protected override void SerializeFields(BinaryWriter bw)
        {
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            // serialize all properties after this call
            base.SerializeFields(bw);
        }

        #region Special serialization
        /// <summary>
        /// Deserializes from binary.
        /// </summary>
        /// <param name="br">The description.</param>
        /// <returns></returns>
        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
            {
                switch (token)
                {

                    case GO_TO_BASE_SERIALIZATION_TOKEN:
                    {
                        // read all fields from base class
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    }
                    

                    default:
                        break;
                }
            }
        }
        #endregion

        #region Member Variables serialization
       

        /// <summary>
        /// Serializes the given property as attribute.
        /// </summary>
        /// <param name="writer">The XmlWriter where the property should be serialized.</param>
        /// <param name="config">The serialization config.</param>
        /// <param name="propertyName">The name of the property to be serialized.</param>
        /// <param name="attributeName">Name of the attribute where the property will be serialized.</param>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            switch (fieldName)
            {
            }
        }
        
        /// <summary>
        /// Serialize the given property as attribute.
        /// </summary>
        /// <param name="aggregatedEntities">Dictionary where serialized aggregations are saved.</param>
        /// <param name="currentPath">The path to the current element on aggregation that should be serialized.</param>
        /// <param name="writer">The X writer.</param>
        /// <param name="config">The serialization config.</param>
        /// <param name="propertyName">Name of the aggregated property.</param>
        /// <param name="attributeName">Name of the attribute where the property will be serialized.</param>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            switch (fieldName)
            {
            }
        }

        /// <summary>
        /// Serializes the given property as element.
        /// </summary>
        /// <param name="writer">The XmlWriter where the property should be serialized.</param>
        /// <param name="elemConfig">The serialization config.</param>
        /// <param name="propertyName">The name of the property to be serialized.</param>
        /// <param name="elementName">Name of the element where the property will be serialized.</param>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            switch (fieldName)
            {
            }
        }

        /// <summary>
        /// Serialize the given property as element.
        /// </summary>
        /// <param name="aggregatedEntities">Dictionary where serialized aggregations are saved.</param>
        /// <param name="currentPath">The path to the current element on aggregation that should be serialized.</param>
        /// <param name="writer">The X writer.</param>
        /// <param name="elemConfig">The serialization config.</param>
        /// <param name="fieldName">Name of the aggregated property.</param>
        /// <param name="elementName">Name of the element where the property will be serialized.</param>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            switch (fieldName)
            {
            }
        }

         /// <summary>
        /// Deserializes the given property from the given stream.
        /// </summary>
        /// <param name="reader">The XmlTextreader from where to get the property value.</param>
        /// <param name="propertyName">Name of the field.</param>
        /// <param name="elemConfig">The serialization config.</param>
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            switch (fieldName)
            {
            }
        }
        #endregion
        #region Extended Serialization
        /// <summary>
        /// Sets the entity field with the given name to the value in the string
        /// </summary>
        /// <param name="fieldName">Name of the field</param>
        /// <param name="fieldValue">The new field value as string</param>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            switch (fieldName)
            {
                

                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the aggregation in the entity from the entity given in the parameters
        /// </summary>
        /// <param name="fieldName">The aggregation name</param>
        /// <param name="value">The aggregation value as entity</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            switch (fieldName)
            {
                default:
                    throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
            }
        }

        /// <summary>
        /// Gets info about all the aggregations this entity contains
        /// </summary>
        /// <returns>List of AggregationPropertyInformation holding all information about the aggregations</returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            var retVal = new List<AggregationPropertyInformation>();
            return retVal;
        }

        /// <summary>
        /// All comps of this type are marked as new.
        /// </summary>
        /// <param name="deep">Whether compositions are marked deeply.</param>
        public override void MarkCompositionsNew(bool deep)
        {
            switch (deep)
            {

            }
        }

        #endregion Serialization
        #endregion

        /// <summary>
        /// Generates the default xml serialization configuration.
        /// </summary>
        /// <returns></returns>
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

                        // Serialize all fields, no element nesting enabled by no default
                        config.AddFieldSerialization("Id", attrConfig);
                        config.AddFieldSerialization("VersionNumber", attrConfig);
                        _defaultXmlConfig = config;
                    }
                }
            }

            return _defaultXmlConfig;
        }
        
        
        #region Equals

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The object to be compared.</param>
        /// <returns><c>true</c> if the specified object is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(Object other)
        {
            return other is CompositionEntity2 && Equals((CompositionEntity2)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="CompositionEntity2" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <param name="compareOptionsList">The compare options list.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="CompositionEntity2" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(CompositionEntity2 other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }
        /// <summary>
        /// Determines whether the specified <see cref="CompositionEntity2" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <param name="compareOptionsList">The compare options list.</param>
        /// <param name="compareHandler">The compare handler.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="CompositionEntity2" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(CompositionEntity2 other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool retVal = true;

            if (compareHandler == null || compareHandler.Invoke(this, other))
            {

                if (other == null)
                {
                    retVal = false;
                }
                else
                {
                    BaseEntityComparisonOptions ceo = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(GetType());
                    bool compareAllValues = ceo == null || ceo.CompareAllValues;
                    if (retVal)
                    {
                        if (compareAllValues && (ceo == null || ceo.ShouldCompare("Id")))
                            retVal = Id == other.Id;
                    }
                }
            }
            return retVal;
        }
        #endregion

        #region Repository
        /// <summary>
        /// Gets the repository this object belongs to
        /// </summary>
        /// <returns></returns>
        public override Repository GetRepository()
        {
            return Repository;
        }
        #endregion

        #region Merge
        /// <summary>
        /// Check if auto merge is possible beetween the two entities (the db copy and the client copy), 
        /// by looking at the fields that indicate modification of entities.
        /// (implements very optimistic merge)
        /// </summary>
        /// <param name="entity">This is entity copy that is dirty - the db one is checked for modifications</param>
        /// <returns></returns>
        public override Boolean AutoMergeIsPossible(BaseEntity entity)
        {
            return true;
        }

        /// <summary>
        /// Updates this version of the entity with the version from database
        /// </summary>
        /// <param name="entity">Entity comming from database</param>
        public override void MergeVersions(BaseEntity entity)
        {
            // this entity contains the client copy, the parameter one contains the db copy...
            CompositionEntity2 dbCopy = (CompositionEntity2)entity;

            VersionNumber = dbCopy.VersionNumber;
        }
        #endregion

        /// <summary>
        /// Called after persist.
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
        }

        /// <summary>
        /// Signals if this object is indexable.
        /// </summary>
        public static bool IsIndexable
        {
            get { return false; }
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        public virtual void Validate()
        { }

        /// <summary>
        /// Initializes a new instance of the CompositionEntity2Generated class.
        /// </summary>
        protected CompositionEntity2Generated() : base() { }
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static String dataBaseName = "MDATests";
    }
}
