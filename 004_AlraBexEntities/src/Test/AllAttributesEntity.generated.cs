namespace AlraBex.Entities.Test {
    using System;
    using System.Xml;
    using System.Linq;
    using System.Xml.Serialization;
    using System.IO;
    using System.Data;
    using System.Data.Common;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Transactions;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Serialization;

    
    
    [Serializable()]
    [BaseEntityMetaDataAttribute(TypeCode=679109308, XmlElementName="AlraBex.Entities.Test.AllAttributesEntityChild")]
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class AllAttributesEntityChildGenerated : BaseEntity {
        
        public const string CLASS_NAME = "AlraBex.Entities.Test.AllAttributesEntityChild";
        
        public const string ENTITY_NAME = "AllAttributesEntityChild";
        
        private static object _xmlConfigLockObj = new object();
        
        private static XmlSerializationConfig _defaultXmlConfig = null;
        
        private string _Name;
        
        private bool _IsActive;
        
        private static string dataBaseName = "MDATests";
        
        private System.Nullable<long> _AllAttributesEntityCompositionId;
        
        private AllAttributesEntity _AllAttributesEntityComposition;
        
        public override string ClassName {
            get {
                return CLASS_NAME;
            }
        }
        
        public override string EntityName {
            get {
                return ENTITY_NAME;
            }
        }
        
        public virtual string Name {
            get {
                return this._Name;
            }
            set {
                if ((this.CompareProperty(this._Name, value) == false)) {
                    this.AddPersistenceValue("Name", _Name);
                    this._Name = value;
                }
            }
        }
        
        public virtual bool IsActive {
            get {
                return this._IsActive;
            }
            set {
                if ((this.CompareProperty(this._IsActive, value) == false)) {
                    this.AddPersistenceValue("IsActive", _IsActive);
                    this._IsActive = value;
                }
            }
        }
        
        [XmlIgnore()]
        public virtual AllAttributesEntity AllAttributesEntityComposition {
            get {
                if (((this.RuntimeState != BaseEntityStateEnum.Deleted) 
                            && (this._AllAttributesEntityComposition == null))) {
                    if (((_AllAttributesEntityCompositionId > 0) 
                                && _AllAttributesEntityCompositionId.HasValue)) {
                        this._AllAttributesEntityComposition = AllAttributesEntityGenerated.Repository.GetById(_AllAttributesEntityCompositionId.Value);
                    }
                }
                return this._AllAttributesEntityComposition;
            }
            set {
                if ((this._AllAttributesEntityComposition != value)) {
                    this._AllAttributesEntityComposition = value;
                }
                if ((value == null)) {
                    AllAttributesEntityCompositionId = default(System.Nullable<long>);
                }
                else {
                    AllAttributesEntityCompositionId = value.Id;
                }
            }
        }
        
        public virtual System.Nullable<long> AllAttributesEntityCompositionId {
            get {
                if ((this._AllAttributesEntityComposition != null)) {
                    if (((_AllAttributesEntityComposition.Id != _AllAttributesEntityCompositionId)
                                || (_AllAttributesEntityCompositionId.HasValue == false))) {
                        this._AllAttributesEntityCompositionId = _AllAttributesEntityComposition.Id;
                    }
                }
                return this._AllAttributesEntityCompositionId;
            }
            set {
                if ((this.CompareProperty(this._AllAttributesEntityCompositionId, value) == false)) {
                    if ((this._AllAttributesEntityComposition != null)) {
                        if (((_AllAttributesEntityComposition.Id != value) 
                                    || (value.HasValue == false))) {
                            this._AllAttributesEntityComposition = null;
                        }
                    }
                    this.AddPersistenceValue("AllAttributesEntityCompositionId", _AllAttributesEntityCompositionId);
                    this._AllAttributesEntityCompositionId = value;
                }
            }
        }
        
        public virtual bool AllAttributesEntityCompositionFilled {
            get {
                return _AllAttributesEntityCompositionId.HasValue;
            }
        }
        
        public override string GetEntityUniqueCode {
            get {
                return this.Id.ToString();
            }
        }
        
        private static volatile AllAttributesEntityChildRepository repository;
        
        public static AllAttributesEntityChildRepository Repository {
            get {
                if ((repository == null)) {
                    lock (typeof(AllAttributesEntityChild)) {
                        if ((repository == null)) {
                            AllAttributesEntityChildRepository newRepository = new AllAttributesEntityChildRepository(dataBaseName);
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
        
        public override void Persist() {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                AllAttributesEntityChild.Repository.Save(((AllAttributesEntityChild)(this)));
                this.OnAfterPersist();
                ts.Complete();
            }
        }
        
        public override void Delete() {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions)) {
                AllAttributesEntityChild.Repository.Delete(((AllAttributesEntityChild)(this)));
                this.OnAfterPersist();
                ts.Complete();
            }
        }
        
        public override object Clone() {
            return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual AllAttributesEntityChild Clone(bool markAsNew) {
            return this.Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
        }
        
        public virtual AllAttributesEntityChild Clone(EntityCloneConfiguration configuration) {
            AllAttributesEntityChild result = new AllAttributesEntityChild();
            if ((configuration.CleanParents == true)) {
                configuration.CleanParents = false;
            }
            else {
                result.AllAttributesEntityCompositionId = this.AllAttributesEntityCompositionId;
            }
            result.Id = this.Id;
            result.IsActive = this.IsActive;
            result.Name = this.Name;
            result.VersionNumber = this.VersionNumber;
            if ((configuration.MarkAsNew == true)) {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            return result;
        }
        
        public override int GetSerializationTypeCode() {
            return 679109308;
        }
        
        public override string GetXmlSerializationElementName() {
            return CLASS_NAME;
        }
        
        protected override void SerializeFields(BinaryWriter bw) {
            bw.Write(((short)(11)));
            bw.Write(this.IsActive);
            if ((this.Name != null)) {
                bw.Write(((short)(12)));
                bw.Write(this.Name);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }
        
        protected override void DeserializeFieldsFromBinary(BinaryReader br) {
            for (short fieldSerializationCode = br.ReadInt16(); ((fieldSerializationCode != END_OF_OBJECT_SERIALIZATION_TOKEN) 
                        && (fieldSerializationCode != END_OF_SERIALIZATION_STREAM_TOKEN)); fieldSerializationCode = br.ReadInt16()) {
                if ((fieldSerializationCode == 0)) {
                    base.DeserializeFieldsFromBinary(br);
                }
                else {
                    if ((fieldSerializationCode == 11)) {
                        this.IsActive = br.ReadBoolean();
                    }
                    else {
                        if ((fieldSerializationCode == 12)) {
                            this.Name = br.ReadString();
                        }
                    }
                }
            }
        }
        
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (String.Equals(fieldName, "IsActive")) {
                writer.WriteAttributeString(attributeName, this.IsActive.ToString());
                return;
            }
            if (String.Equals(fieldName, "Name")) {
                if ((this.Name != null)) {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
                }
            }
        }
        
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName) {
            if (String.Equals(fieldName, "IsActive")) {
                writer.WriteAttributeString(attributeName, this.IsActive.ToString());
                return;
            }
            if (String.Equals(fieldName, "Name")) {
                if ((this.Name != null)) {
                    writer.WriteAttributeString(attributeName, this.Name.ToString());
                }
            }
        }
        
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (String.Equals(fieldName, "IsActive")) {
                writer.WriteElementString(elementName, this.IsActive.ToString());
                return;
            }
            if (String.Equals(fieldName, "Name")) {
                if ((this.Name != null)) {
                    writer.WriteElementString(elementName, this.Name.ToString());
                }
            }
        }
        
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, Fenlalio.CommonLibrary.Entities.BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName) {
            if (String.Equals(fieldName, "IsActive")) {
                writer.WriteElementString(elementName, this.IsActive.ToString());
                return;
            }
            if (String.Equals(fieldName, "Name")) {
                if ((this.Name != null)) {
                    writer.WriteElementString(elementName, this.Name.ToString());
                }
            }
        }
        
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig) {
            if (String.Equals(fieldName, "IsActive")) {
                reader.Read();
                this.IsActive = Convert.ToBoolean(reader.Value);
                reader.Read();
                return;
            }
            if (String.Equals(fieldName, "Name")) {
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
            }
        }
        
        public override void SetFieldValue(string fieldName, string fieldValue) {
            if (String.Equals(fieldName, "IsActive")) {
                this._IsActive = Convert.ToBoolean(fieldValue);
                return;
            }
            if (String.Equals(fieldName, "Name")) {
                this._Name = fieldValue;
            }
        }
        
        public override void SetAggregationValue(string fieldName, Fenlalio.CommonLibrary.Entities.BaseEntity value) {
            throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        
        public override List<AggregationPropertyInformation> GetAggregationsInfo() {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
            return result;
        }
        
        public override void MarkCompositionsNew(bool deep) {
        }
        
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration() {
            if ((_defaultXmlConfig == null)) {
                lock (AllAttributesEntityChildGenerated._xmlConfigLockObj) {
                    if ((_defaultXmlConfig == null)) {
                        XmlSerializationConfig result = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig fieldAttrXmlConfig = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig fieldElemXmlConfig = new ElementXmlSerializationConfig();
                        result.AddFieldSerialization("Id", fieldAttrXmlConfig);
                        result.AddFieldSerialization("VersionNumber", fieldAttrXmlConfig);
                        result.AddFieldSerialization("IsActive", fieldAttrXmlConfig);
                        result.AddFieldSerialization("Name", fieldAttrXmlConfig);
                        _defaultXmlConfig = result;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        
        public override bool Equals(object other) {
            return ((other is AllAttributesEntityChild) 
                        && this.Equals(((AllAttributesEntityChild)(other)), null));
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        public bool Equals(AllAttributesEntityChild other, BaseEntityComparisonOptionsCollection compareOptionsList) {
            return this.Equals(other, compareOptionsList, null);
        }
        
        public bool Equals(AllAttributesEntityChild other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler) {
            bool result = true;
            if (((compareHandler == null) 
                        || compareHandler(this, other))) {
                if ((other != null)) {
                    BaseEntityComparisonOptions compareOptions = (compareOptionsList != null
                                ? compareOptionsList.GetOptionsForType(this.GetType())
                                : null);
                    bool compareAllValues = ((compareOptions == null) 
                                || compareOptions.CompareAllValues);
                    if (result) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("AllAttributesEntityComposition"))) {
                            if (((!other.AllAttributesEntityCompositionId.HasValue 
                                        && !this.AllAttributesEntityCompositionId.HasValue) 
                                        || ((this.AllAttributesEntityCompositionId.HasValue 
                                                    && (other.AllAttributesEntityCompositionId.HasValue 
                                                    && this.AllAttributesEntityCompositionId.Equals(other.AllAttributesEntityCompositionId)))))) {
                                result = true;
                            }
                            else {
                                result = false;
                            }
                        }
                    }
                    if (result) {
                        if (compareAllValues) {
                            if (((compareOptions == null) 
                                        || compareOptions.ShouldCompare("Id"))) {
                                result = this.Id.Equals(other.Id);
                            }
                        }
                    }
                    if (result) {
                        if (((compareOptions == null) 
                                    || compareOptions.ShouldCompare("IsActive"))) {
                            result = this.IsActive.Equals(other.IsActive);
                        }
                    }
                    if ((result && ((compareOptions == null) 
                                || compareOptions.ShouldCompare("Name")))) {
                        if (((other.Name == null) 
                                    && (this.Name == null))) {
                            result = true;
                        }
                        else {
                            if (((this.Name != null) 
                                        && (other.Name != null))) {
                                result = this.Name.Equals(other.Name);
                            }
                            else {
                                result = false;
                            }
                        }
                    }
                }
                else {
                    result = false;
                }
            }
            return result;
        }
        
        public override Fenlalio.CommonLibrary.Entities.Repository GetRepository() {
            return Repository;
        }
        
        public override bool AutoMergeIsPossible(BaseEntity entity) {
            AllAttributesEntityChild entityToMergeWith = ((AllAttributesEntityChild)(entity));
            if (((this.DirtyProperties != null) 
                        && (this.DirtyProperties.Count > 0))) {
                foreach (string field in this.DirtyProperties) {
                    if ((field == "IsActive")) {
                        if ((this.GetPersistenceValue("IsActive").Equals(entityToMergeWith.IsActive) == false)) {
                            return false;
                        }
                    }
                    if ((field == "Name")) {
                        if ((object.Equals(this.GetPersistenceValue("Name"), entityToMergeWith.Name) == false)) {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        
        public override void MergeVersions(BaseEntity entity) {
            AllAttributesEntityChild entityToMergeWith = ((AllAttributesEntityChild)(entity));
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("IsActive")) this.IsActive = entityToMergeWith.IsActive;
            if (DirtyProperties == null || !DirtyProperties.ContainsKey("Name")) this.Name = entityToMergeWith.Name;
            this.VersionNumber = entityToMergeWith.VersionNumber;
        }
        
        protected override void OnAfterPersist() {
            base.OnAfterPersist();
        }
        
        protected override void FillInternal(IDataReader dr) {
            base.FillInternal(dr);
            if ((dr.IsDBNull(dr.GetOrdinal("AllAttributesEntityComposition")) == false)) {
                this._AllAttributesEntityCompositionId = GetInt64(dr, "AllAttributesEntityComposition");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("IsActive")) == false)) {
                this._IsActive = GetBoolean(dr, "IsActive");
            }
            if ((dr.IsDBNull(dr.GetOrdinal("Name")) == false)) {
                this._Name = GetString(dr, "Name");
            }
        }
        
        public static bool IsIndexable {
            get {
                return false;
            }
        }
        
        public virtual void Validate() {
        }
    }
    
    [Serializable()]
    public class AllAttributesEntityChild : AllAttributesEntityChildGenerated {
        
        public AllAttributesEntityChild() {
        }
    }
    
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class AllAttributesEntityChildRepositoryGenerated : EntityRepository<AllAttributesEntityChild> {
        
        public const string PROC_INSERT = "dbo.AllAttributesEntityChildInsert";

        public const string PROC_UPDATE = "dbo.AllAttributesEntityChildUpdate";

        public const string PROC_DELETE = "dbo.AllAttributesEntityChildDelete";

        public AllAttributesEntityChildRepositoryGenerated(string databaseName) : 
                base(databaseName) {
        }
        
        protected override string InsertProc {
            get {
                return PROC_INSERT;
            }
        }
        
        protected override string UpdateProc {
            get {
                return PROC_UPDATE;
            }
        }
        
        protected override string DeleteProc {
            get {
                return PROC_DELETE;
            }
        }
        
        public override List<string> getObjectNamesWhichHaveReferences2me() {
            List<string> result = new List<string>();
            return result;
        }
        
        private void AddCommonParameters(DbCommand command, AllAttributesEntityChild entity, int mode) {
            if ((mode == 2)) {
                this.Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
            }
            this.Database.AddInParameter(command, "Name", System.Data.DbType.String, GetDbValue(entity.Name));
            this.Database.AddInParameter(command, "IsActive", System.Data.DbType.Boolean, GetDbValue(entity.IsActive));
            this.Database.AddInParameter(command, "AllAttributesEntityComposition", System.Data.DbType.Int64, GetDbValue(entity.AllAttributesEntityCompositionId));
            this.Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        
        protected override void AddInsertParameters(DbCommand command, AllAttributesEntityChild entity) {
            AddCommonParameters(command, entity, 1);
        }
        
        protected override void AddUpdateParameters(DbCommand command, AllAttributesEntityChild entity) {
            AddCommonParameters(command, entity, 2);
        }
        
        protected override void AddDeleteParameters(DbCommand command, AllAttributesEntityChild entity) {
            this.Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
        }
        
        protected override void OnBeforeInsert(AllAttributesEntityChild entity) {
        }
        
        protected override void OnBeforeUpdate(AllAttributesEntityChild entity) {
        }
        
        protected override void InsertChildren(AllAttributesEntityChild entity) {
        }
        
        public override void UpdateChildrenReference(AllAttributesEntityChild entity) {
            base.UpdateChildrenReference(entity);
        }
        
        protected override void UpdateChildren(AllAttributesEntityChild entity) {
        }
        
        protected override void DeleteChildren(AllAttributesEntityChild entity) {
        }
        
        protected override InsertTable<AllAttributesEntityChild> CreateInsertTable() {
            return new AllAttributesEntityChildInsertTable();
        }
        
        protected override UpdateTable<AllAttributesEntityChild> CreateUpdateTable() {
            return new AllAttributesEntityChildUpdateTable();
        }
        
        protected override string GetCUDProcedureName() {
            return "[dbo].[AllAttributesEntityChildBulkCUD]";
        }
        
        public override AllAttributesEntityChild GetById(long Id) {
            return this.GetById(Id, null, false);
        }
        
        public override AllAttributesEntityChild GetById(long Id, System.Nullable<bool> GetAuditFields) {
            return this.GetById(Id, GetAuditFields, false);
        }
        
        public override AllAttributesEntityChild GetById(long Id, System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            AllAttributesEntityChild result;
            
            RepositoryParameterCollection arguments = new RepositoryParameterCollection();
            arguments.AddInParameter("Id", System.Data.DbType.Int64, this.GetDbValue(Id));
            if ((GetAuditFields.HasValue && GetAuditFields.Value) == true) {
                result = this.GetCustom(arguments, "[dbo].[AllAttributesEntityChildGetById]", ignoreCaches, true);
            }
            else {
                result = this.GetCustom(arguments, "[dbo].[AllAttributesEntityChildGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        public virtual AllAttributesEntityChild ByAllAttributesEntityComposition(long AllAttributesEntityId) {
            return this.ByAllAttributesEntityComposition(AllAttributesEntityId, null, false);
        }
        
        public virtual AllAttributesEntityChild ByAllAttributesEntityComposition(long AllAttributesEntityId, System.Nullable<bool> GetAuditFields) {
            return this.ByAllAttributesEntityComposition(AllAttributesEntityId, GetAuditFields, false);
        }
        
        public virtual AllAttributesEntityChild ByAllAttributesEntityComposition(long AllAttributesEntityId, System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            AllAttributesEntityChild result;
            
            RepositoryParameterCollection arguments = new RepositoryParameterCollection();
            arguments.AddInParameter("AllAttributesEntityId", System.Data.DbType.Int64, this.GetDbValue(AllAttributesEntityId));
            if ((GetAuditFields.HasValue && GetAuditFields.Value) == true) {
                result = this.GetCustom(arguments, "[dbo].[AllAttributesEntityChildByAllAttributesEntityComposition]", ignoreCaches, true);
            }
            else {
                result = this.GetCustom(arguments, "[dbo].[AllAttributesEntityChildByAllAttributesEntityCompositionWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        public virtual EntityList<AllAttributesEntityChild> GetAll() {
            return this.GetAll(null, false);
        }
        
        public virtual EntityList<AllAttributesEntityChild> GetAll(System.Nullable<bool> GetAuditFields) {
            return this.GetAll(GetAuditFields, false);
        }
        
        public virtual EntityList<AllAttributesEntityChild> GetAll(System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            EntityList<AllAttributesEntityChild> result;
            if ((GetAuditFields.HasValue && GetAuditFields.Value) == true) {
                result = this.GetCustomList("[dbo].[AllAttributesEntityChildGetAll]", ignoreCaches, true);
            }
            else {
                result = this.GetCustomList("[dbo].[AllAttributesEntityChildGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        public virtual EntityList<AllAttributesEntityChild> BulkLoad(EntityIdListDataRecord AllAttributesEntityChildIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx) {
            return this.BulkLoad(AllAttributesEntityChildIds, StartIdx, EndIdx, null, false);
        }
        
        public virtual EntityList<AllAttributesEntityChild> BulkLoad(EntityIdListDataRecord AllAttributesEntityChildIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields) {
            return this.BulkLoad(AllAttributesEntityChildIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        
        public virtual EntityList<AllAttributesEntityChild> BulkLoad(EntityIdListDataRecord AllAttributesEntityChildIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            EntityList<AllAttributesEntityChild> result;
            RepositoryParameterCollection arguments = new RepositoryParameterCollection();
            arguments.AddInParameter("AllAttributesEntityChildIds", System.Data.DbType.Object, GetDbValue(AllAttributesEntityChildIds));
            if ((AllAttributesEntityChildIds == null)) {
                arguments.Last().Value = null;
            }
            arguments.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue((StartIdx.HasValue ? StartIdx : ((long)(1)))));
            arguments.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue((EndIdx.HasValue ? EndIdx : long.MaxValue)));
            if ((GetAuditFields.HasValue && GetAuditFields.Value) == true) {
                result = this.GetCustomList(arguments, "[dbo].[AllAttributesEntityChildBulkLoad]", ignoreCaches, true, null);
            }
            else {
                result = this.GetCustomList(arguments, "[dbo].[AllAttributesEntityChildBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
    }
    
    public class AllAttributesEntityChildRepository : AllAttributesEntityChildRepositoryGenerated {
        
        public AllAttributesEntityChildRepository(string databaseName) : 
                base(databaseName) {
        }
    }
}
