namespace AlraBex.Entities.Test {
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Collections.Generic;
    using System.Transactions;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.ReferenceData.Entities;
    using Fenlalio.CommonLibrary.Collections;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System.Data;
    
    [Serializable()]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [BaseEntityMetaDataAttribute(TypeCode=0x693FAC83, XmlElementName="AlraBex.Entities.Test.AggregatedEntity")]
    public abstract class AggregatedEntityGenerated : BaseEntity {
        
        #region Private fields
        
        public const string CLASS_NAME = "AlraBex.Entities.Test.AggregatedEntity";
        
        public const string ENTITY_NAME = "AggregatedEntity";
        
        private static object _xmlConfigLockObj = new object();
        
        private static XmlSerializationConfig _defaultXmlConfig = null;
        
        private string _Name;
        
        private ITestEntity _ChildEntity;
        
        private EntityList<ITestEntity> _ChildEntities;
        
        private static volatile AggregatedEntityRepository repository;
        
        #endregion

        #region Constructors
        
        protected AggregatedEntityGenerated() {
        }
        #endregion
        
        #region Public Properties
        
        #region Property: ClassName
        public override string ClassName {
            get {
                return CLASS_NAME;
            }
        }
        #endregion
        
        #region Property: EntityName
        public override string EntityName {
            get {
                return ENTITY_NAME;
            }
        }
        #endregion
        
        #region Property: Name
        public virtual string Name {
            get {
                return _Name;
            }
            set {
                if ((this.CompareProperty(this._Name, value) == false)) {
                    this.AddPersistenceValue("Name", this._Name);
                    this._Name = value;
                }
            }
        }
        #endregion
        
        #region Property: ChildEntity
        [XmlIgnoreAttribute()]
        public virtual ITestEntity ChildEntity {
            get {
                return this._ChildEntity;
            }
            set {
                this._ChildEntity = value;
            }
        }
        public virtual bool ChildEntityFilled {
            get {
                return (this._ChildEntity != null);
            }
        }
        #endregion
        
        #region Property: ChildEntities
        [XmlIgnoreAttribute()]
        public virtual EntityList<ITestEntity> ChildEntities {
            get {
                if ((this._ChildEntities == null)) {
                    this._ChildEntities = new EntityList<ITestEntity>();
                }
                return this._ChildEntities;
            }
            set {
                this._ChildEntities = value;
            }
        }
        public virtual bool ChildEntitiesFilled {
            get {
                return (this._ChildEntities != null) 
                            && (this._ChildEntities.Count > 0);
            }
        }
        public virtual bool ChildEntitiesRemovedIdsFilled {
            get {
                return (this._ChildEntities != null) 
                            && (this._ChildEntities.RemovedIds.Count > 0);
            }
        }
        #endregion
        
        #region Property: GetEntityUniqueCode
        public override string GetEntityUniqueCode {
            get {
                return this.Id.ToString();
            }
        }
        #endregion
        
        #region Property: Repository
        public static AggregatedEntityRepository Repository {
            get {
                if ((repository == null)) {
                    lock (typeof(AggregatedEntity)) {
                        if ((repository == null)) {
                            AggregatedEntityRepository newRepository = new AggregatedEntityRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set {
                repository = value;
            }
        }
        #endregion
        #endregion
        
        #region Public Methods
        
        #region Method: Persist
        public override void Persist() {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
                Repository.Save(((AggregatedEntity)(this)));
                this.OnAfterPersist();
                transactionScope.Complete();
            }
        }
        #endregion
        
        #region Method: Delete
        public override void Delete() {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions)) {
                Repository.Delete(((AggregatedEntity)(this)));
                this.OnAfterPersist();
                transactionScope.Complete();
            }
        }
        #endregion
        
        #region Method: Clone
        public override Object Clone() {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        public virtual AggregatedEntity Clone(bool markAsNew) {
            return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew});
        }
        public virtual AggregatedEntity Clone(EntityCloneConfiguration configuration) {
            AggregatedEntity aggregatedEntity = new AggregatedEntity();
            if ((configuration.CleanParents == true)) {
                configuration.CleanParents = false;
            }
            if (((this.ChildEntities != null) 
                        && ((configuration.WithoutChilds == false) 
                        && (this.ChildEntities.Count > 0)))) {
                aggregatedEntity.ChildEntities = new EntityList<ITestEntity>(new List<ITestEntity>(), 0, int.MaxValue);
                ITestEntity cloneTestEntity;
                foreach (ITestEntity testEntity in this.ChildEntities) {
                    cloneTestEntity = testEntity.Clone(configuration);
                    aggregatedEntity.ChildEntities.Add(cloneTestEntity);
                }
            }
            if (((this.ChildEntity != null) 
                        && (configuration.WithoutChilds == false))) {
                aggregatedEntity.ChildEntity = this.ChildEntity.Clone(configuration);
            }
            aggregatedEntity.Id = this.Id;
            aggregatedEntity.Name = this.Name;
            aggregatedEntity.VersionNumber = this.VersionNumber;
            if ((configuration.MarkAsNew == true)) {
                aggregatedEntity.MarkNew();
                aggregatedEntity.Id = GenerateRandomId();
            }
            return aggregatedEntity;
        }
        #endregion
        
        #region Method: GetSerializationTypeCode
        public override int GetSerializationTypeCode() {
            return 0x693FAC83;
        }
        #endregion
        
        #region Method: GetXmlSerializationElementName
        public override string GetXmlSerializationElementName() {
            return CLASS_NAME;
        }
        #endregion
        
        #region Method: SerializeFields
        protected override void SerializeFields(BinaryWriter bw) {
            if (((this.ChildEntities != null) 
                        && ((this.ChildEntities.Count > 0) 
                        || ((this.ChildEntities.RemovedIds != null) 
                        && (this.ChildEntities.RemovedIds.Count > 0))))) {
                bw.Write(((Int16)(2)));
                int ChildEntitiesCount = ((this.ChildEntities != null) ? this.ChildEntities.Count : 0);
                int ChildEntitiesRemovedCount = ((this.ChildEntities != null 
                            && (this.ChildEntities.RemovedIds != null)) ? this.ChildEntities.RemovedIds.Count : 0);
                bw.Write(ChildEntitiesCount);
                bw.Write(ChildEntitiesRemovedCount);
                for (int ChildEntitiesIdx = 0; (ChildEntitiesIdx < ChildEntitiesCount); ChildEntitiesIdx = (ChildEntitiesIdx + 1)) {
                    this.ChildEntities[ChildEntitiesIdx].SerializeToBinary(bw);
                }
                for (int ChildEntitiesRemovedIdsIdx = 0; (ChildEntitiesRemovedIdsIdx < ChildEntitiesRemovedCount); ChildEntitiesRemovedIdsIdx = (ChildEntitiesRemovedIdsIdx + 1)) {
                    bw.Write(this.ChildEntities.RemovedIds[ChildEntitiesRemovedIdsIdx]);
                }
            }
            if ((this.ChildEntity != null)) {
                bw.Write(((Int16)(3)));
                this.ChildEntity.SerializeToBinary(bw);
            }
            if ((this.Name != null)) {
                bw.Write(((Int16)(12)));
                bw.Write(this.Name);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        #endregion
        
        #region Method: DeserializeFieldsFromBinary
        protected override void DeserializeFieldsFromBinary(BinaryReader br) {
            Int16 fieldCode = br.ReadInt16();
            while (((fieldCode != END_OF_OBJECT_SERIALIZATION_TOKEN) 
                        && (fieldCode != END_OF_SERIALIZATION_STREAM_TOKEN))) {
                if ((fieldCode == 0)) {
                    base.DeserializeFieldsFromBinary(br);
                }
                else {
                    if ((fieldCode == 2)) {
                        int ChildEntitiesCount = br.ReadInt32();
                        int ChildEntitiesRemovedIdsCount = br.ReadInt32();
                        this.ChildEntities = new EntityList<ITestEntity>(ChildEntitiesCount);
                        for (int ChildEntitiesIdx = 0; (ChildEntitiesIdx < ChildEntitiesCount); ChildEntitiesIdx = (ChildEntitiesIdx + 1)) {
                            this.ChildEntities.Add(BaseEntityDeserializer.DeserializeFromBinary<ITestEntity>(br));
                        }
                        for (int ChildEntitiesRemovedIdsIdx = 0; (ChildEntitiesRemovedIdsIdx < ChildEntitiesRemovedIdsCount); ChildEntitiesRemovedIdsIdx = (ChildEntitiesRemovedIdsIdx + 1)) {
                            this.ChildEntities.RemovedIds.Add(br.ReadInt64());
                        }
                    }
                    else {
                        if ((fieldCode == 3)) {
                            this.ChildEntity = BaseEntityDeserializer.DeserializeFromBinary<ITestEntity>(br);
                        }
                        else {
                            if ((fieldCode == 12)) {
                                this.Name = br.ReadString();
                            }
                        }
                    }
                }
                fieldCode = br.ReadInt16();
            }
        }
        #endregion
        
        #region Method: SerializeFieldAsXmlAttribute
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if ((string.Equals(fieldName, "ChildEntities") 
                        && ((this.ChildEntities != null) 
                        && (this.ChildEntities.Count > 0)))) {
                writer.WriteAttributeString(attributeName, this.ChildEntities.ToString());
            }
            else {
                if ((string.Equals(fieldName, "ChildEntity") 
                            && (this.ChildEntity != null))) {
                    writer.WriteAttributeString(attributeName, this.ChildEntity.ToString());
                }
                else {
                    if ((string.Equals(fieldName, "Name") 
                                && (this.Name != null))) {
                        writer.WriteAttributeString(attributeName, this.Name.ToString());
                    }
                }
            }
        }
        #endregion
        
        #region Method: SerializeFieldAsXmlAttributeExtended
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if ((string.Equals(fieldName, "ChildEntities") 
                        && ((this.ChildEntities != null) 
                        && (this.ChildEntities.Count > 0)))) {
                writer.WriteAttributeString(attributeName, this.ChildEntities.ToString());
            }
            else {
                if ((string.Equals(fieldName, "ChildEntity") 
                            && (this.ChildEntity != null))) {
                    writer.WriteAttributeString(attributeName, this.ChildEntity.ToString());
                }
                else {
                    if ((string.Equals(fieldName, "Name") 
                                && (this.Name != null))) {
                        writer.WriteAttributeString(attributeName, this.Name.ToString());
                    }
                }
            }
        }
        #endregion
        
        #region Method: SerializeFieldAsXmlElement
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if ((string.Equals(fieldName, "ChildEntities") 
                        && ((this.ChildEntities != null) 
                        && (this.ChildEntities.Count > 0)))) {
                writer.WriteStartElement(elementName);
                this.ChildEntities.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else {
                if ((string.Equals(fieldName, "ChildEntity") 
                            && (this.ChildEntity != null))) {
                    writer.WriteStartElement(elementName);
                    XmlSerializationConfig ChildEntitieXmlConfig = null;
                    elemConfig.GetConfig(this.ChildEntity.GetSerializationTypeCode(), out ChildEntitieXmlConfig);
                    this.ChildEntity.SerializeToXml(writer, ChildEntitieXmlConfig);
                    writer.WriteEndElement();
                }
                else {
                    if ((string.Equals(fieldName, "Name") 
                                && (this.Name != null))) {
                        writer.WriteElementString(elementName, this.Name.ToString());
                    }
                }
            }
        }
        #endregion
        
        #region Method: SerializeFieldAsXmlElementExtended
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if ((string.Equals(fieldName, "ChildEntities") 
                        && ((this.ChildEntities != null) 
                        && (this.ChildEntities.Count > 0)))) {
                writer.WriteStartElement(elementName);
                this.ChildEntities.ToXml(writer, elemConfig);
                writer.WriteEndElement();
            }
            else {
                if ((string.Equals(fieldName, "ChildEntity") 
                            && (this.ChildEntity != null))) {
                    writer.WriteStartElement(elementName);
                    XmlSerializationConfig ChildEntitieXmlConfig = null;
                    elemConfig.GetConfig(this.ChildEntity.GetSerializationTypeCode(), out ChildEntitieXmlConfig);
                    this.ChildEntity.SerializeToXml(writer, ChildEntitieXmlConfig);
                    writer.WriteEndElement();
                }
                else {
                    if ((string.Equals(fieldName, "Name") 
                                && (this.Name != null))) {
                        writer.WriteElementString(elementName, this.Name.ToString());
                    }
                }
            }
        }
        #endregion
        
        #region Method: DeserializeFieldFromXmlElement
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
            if (string.Equals(fieldName, "ChildEntities")) {
                this.ChildEntities = new EntityList<ITestEntity>(reader, elemConfig);
            }
            else {
                if (string.Equals(fieldName, "ChildEntity")) {
                    reader.Read();
                    XmlSerializationConfig ChildEntitieXmlConfig = null;
                    elemConfig.GetConfig(reader.Name, out ChildEntitieXmlConfig);
                    this.ChildEntity = BaseEntityDeserializer.DeserializeFromXml<ITestEntity>(reader, ChildEntitieXmlConfig);
                    reader.Read();
                }
                else {
                    if (string.Equals(fieldName, "Name")) {
                        reader.Read();
                        this.Name = reader.Value;
                        reader.Read();
                    }
                }
            }
        }
        #endregion
        
        #region Method: SetFieldValue
        public override void SetFieldValue(string fieldName, string fieldValue) {
            if (string.Equals(fieldName, "ChildEntities")) {
                throw new NotSupportedException("Cannot set the value of the composition field named \"ChildEntities\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "ChildEntity")) {
                throw new NotSupportedException("Cannot set the value of the composition field named \"ChildEntity\" from a String because its not supported!");
            }
            if (string.Equals(fieldName, "Name")) {
                this._Name = fieldValue;
                return;
            }
        }
        #endregion
        
        #region Method: SetAggregationValue
        public override void SetAggregationValue(string fieldName, BaseEntity value) {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        #endregion
        
        #region Method: GetAggregationsInfo
        public override List<AggregationPropertyInformation> GetAggregationsInfo() {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
            return result;
        }
        #endregion
        
        #region Method: MarkCompositionsNew
        public override void MarkCompositionsNew(bool deep) {
            foreach (BaseEntity childEntitiesEntity in this.ChildEntities) {
                childEntitiesEntity.MarkNew(deep);
            }
            if ((this.ChildEntity != null)) {
                this.ChildEntity.MarkNew(deep);
            }
        }
        #endregion
        
        #region Method: GetDefaultXmlSerializationConfiguration
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
            if ((_defaultXmlConfig == null)) {
                lock (_xmlConfigLockObj) {
                    if ((_defaultXmlConfig == null)) {
                        XmlSerializationConfig conf = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig attrConf = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig elemConf = new ElementXmlSerializationConfig();
                        conf.AddFieldSerialization("Id", attrConf);
                        conf.AddFieldSerialization("VersionNumber", attrConf);
                        conf.AddFieldSerialization("ChildEntities", elemConf);
                        conf.AddFieldSerialization("ChildEntity", elemConf);
                        conf.AddFieldSerialization("Name", attrConf);
                        _defaultXmlConfig = conf;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion
        
        #region Method: Equals
        public override bool Equals(object other) {
            return ((other is AggregatedEntity) 
                        && this.Equals(((AggregatedEntity)(other)), null));
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        public bool Equals(AggregatedEntity other, BaseEntityComparisonOptionsCollection compareOptionsList) {
            return this.Equals(other, compareOptionsList, null);
        }
        public bool Equals(AggregatedEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool returnValue = true;
            if (((compareHandler == null) 
                        || compareHandler(this, other))) {
                if ((other != null)) {
                    BaseEntityComparisonOptions compareOptions = ((compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null);
                    bool compareAllValues = ((compareOptions == null) 
                                || compareOptions.CompareAllValues);
                    if ((returnValue == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("ChildEntities"))) {
                            if (((other.ChildEntities == null) 
                                        && (this.ChildEntities == null))) {
                                returnValue = true;
                            }
                            else {
                                if (((this.ChildEntities != null) 
                                            && (other.ChildEntities != null))) {
                                    if ((this.ChildEntities.Count == other.ChildEntities.Count)) {
                                        for (int ChildEntitiesxIdx = 0; ((returnValue == true) 
                                                        && (ChildEntitiesxIdx < this.ChildEntities.Count)); ChildEntitiesxIdx = (ChildEntitiesxIdx + 1)) {
                                            if (((this.ChildEntities[ChildEntitiesxIdx] == null) 
                                                        && (other.ChildEntities[ChildEntitiesxIdx] == null))) {
                                                returnValue = true;
                                            }
                                            else {
                                                if (((this.ChildEntities[ChildEntitiesxIdx] != null) 
                                                            && (other.ChildEntities[ChildEntitiesxIdx] != null))) {
                                                    returnValue = this.ChildEntities[ChildEntitiesxIdx].Equals(other.ChildEntities[ChildEntitiesxIdx], compareOptionsList, compareHandler);
                                                }
                                                else {
                                                    returnValue = false;
                                                }
                                            }
                                        }
                                    }
                                    else {
                                        returnValue = false;
                                    }
                                }
                                else {
                                    returnValue = false;
                                }
                            }
                        }
                    }
                    if ((returnValue == true)) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("ChildEntity"))) {
                            if (((other.ChildEntity == null) 
                                        && (this.ChildEntity == null))) {
                                returnValue = true;
                            }
                            else {
                                if (((this.ChildEntity != null) 
                                            && (other.ChildEntity != null))) {
                                    returnValue = this.ChildEntity.Equals(other.ChildEntity, compareOptionsList, compareHandler);
                                }
                                else {
                                    returnValue = false;
                                }
                            }
                        }
                    }
                    if ((returnValue == true)) {
                        if ((compareAllValues == true)) {
                            if (((compareOptions == null) 
                                        || compareOptions.ShouldCompare("Id"))) {
                                returnValue = (this.Id == other.Id);
                            }
                        }
                    }
                    if (((returnValue == true) 
                                && ((compareOptions == null) 
                                || compareOptions.ShouldCompare("Name")))) {
                        if (((other.Name == null) 
                                    && (this.Name == null))) {
                            returnValue = true;
                        }
                        else {
                            if (((this.Name != null) 
                                        && (other.Name != null))) {
                                returnValue = (this.Name == other.Name);
                            }
                            else {
                                returnValue = false;
                            }
                        }
                    }
                }
                else {
                    returnValue = false;
                }
            }
            return returnValue;
        }
        #endregion
        
        #region Method: GetRepository
        public override Repository GetRepository() {
            return Repository;
        }
        #endregion
        
        #region Method: GetNickName
        public override string GetNickName() {
            return this.Name;
        }
        #endregion
        
        #region Method: AutoMergeIsPossible
        public override bool AutoMergeIsPossible(BaseEntity entity) {
            AggregatedEntity inDBEntity = ((AggregatedEntity)(entity));
            if (((this.DirtyProperties != null) 
                        && (this.DirtyProperties.Keys.Count > 0))) {
                foreach (string dirtyProperty in this.DirtyProperties.Keys) {
                    string propertyName = dirtyProperty;
                    if ((((propertyName != null) 
                                && (propertyName == "Name")) 
                                && (object.Equals(this.GetPersistenceValue("Name"), inDBEntity.Name) == false))) {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
        
        #region Method: MergeVersions
        public override void MergeVersions(BaseEntity entity) {
            AggregatedEntity inDBEntity = ((AggregatedEntity)(entity));
            if (((this.DirtyProperties == null) 
                        || (this.DirtyProperties.Keys.Contains("Name") == false))) {
                this.Name = inDBEntity.Name;
            }
            this.VersionNumber = inDBEntity.VersionNumber;
        }
        #endregion
        
        #region Method: OnAfterPersist
        protected override void OnAfterPersist() {
            base.OnAfterPersist();
        }
        #endregion
        #endregion
        
        #region Protected Methods
        
        #region Method: FillInternal
        protected override void FillInternal(IDataReader dr) {
            base.FillInternal(dr);
            if ((dr.IsDBNull(dr.GetOrdinal("Name")) == false)) {
                this._Name = GetString(dr, "Name");
            }
        }
        #endregion
        #endregion
        
        #region Static Indexable Part
        #region Property: IsIndexable
        public static bool IsIndexable {
            get {
                return false;
            }
        }
        #endregion
        #endregion
        
        #region Validation
        #region Validate
        public virtual void Validate() {
        }
        #endregion
        #endregion
        
        #region Private Fields
        private static string dataBaseName = "MDATests";
        #endregion
    }
}
