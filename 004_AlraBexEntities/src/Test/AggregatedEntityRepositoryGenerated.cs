namespace AlraBex.Entities.Test {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class AggregatedEntityRepositoryGenerated : EntityRepository<AggregatedEntity> {
        
        #region Constructors
        public AggregatedEntityRepositoryGenerated(string databaseName) : 
                base(databaseName) {
        }
        #endregion
        
        #region Public Constants
        
        public const string PROC_INSERT = "dbo.AggregatedEntityInsert";
        
        public const string PROC_UPDATE = "dbo.AggregatedEntityUpdate";
        
        public const string PROC_DELETE = "dbo.AggregatedEntityDelete";
        #endregion
        
        #region Public Properties
        #region Property: InsertProc
        protected override string InsertProc {
            get {
                return PROC_INSERT;
            }
        }
        #endregion
        
        #region Property: UpdateProc
        protected override string UpdateProc {
            get {
                return PROC_UPDATE;
            }
        }
        #endregion
        
        #region Property: DeleteProc
        protected override string DeleteProc {
            get {
                return PROC_DELETE;
            }
        }
        #endregion
        #endregion
        
        #region Public Methods
        
        #region Method: getObjectNamesWhichHaveReferences2me
        public override System.Collections.Generic.List<string> getObjectNamesWhichHaveReferences2me() {
            List<string> returnValue = new List<string>();
            return returnValue;
        }
        #endregion
        #endregion
        
        #region Protected Methods
        
        #region Method: AddCommonParameters
        private void AddCommonParameters(DbCommand command, AggregatedEntity entity, int mode) {
            if ((mode == 2)) {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        #endregion
        
        #region Method: AddInsertParameters
        protected override void AddInsertParameters(DbCommand command, AggregatedEntity entity) {
            this.AddCommonParameters(command, entity, 1);
        }
        #endregion
        
        #region Method: AddUpdateParameters
        protected override void AddUpdateParameters(DbCommand command, AggregatedEntity entity) {
            this.AddCommonParameters(command, entity, 2);
        }
        #endregion
        
        #region Method: AddDeleteParameters
        protected override void AddDeleteParameters(DbCommand command, AggregatedEntity entity) {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        #endregion
        
        #region Method: OnBeforeInsert
        protected override void OnBeforeInsert(AggregatedEntity entity) {
        }
        #endregion
        
        #region Method: OnBeforeUpdate
        protected override void OnBeforeUpdate(AggregatedEntity entity) {
        }
        #endregion
        
        #region Method: InsertChildren
        protected override void InsertChildren(AggregatedEntity entity) {
        }
        #endregion
        
        #region Method: UpdateChildrenReference
        public override void UpdateChildrenReference(AggregatedEntity entity) {
            base.UpdateChildrenReference(entity);
        }
        #endregion
        
        #region Method: UpdateChildren
        protected override void UpdateChildren(AggregatedEntity entity) {
        }
        #endregion
        
        #region Method: DeleteChildren
        protected override void DeleteChildren(AggregatedEntity entity) {
        }
        #endregion
        
        #region Method: CreateInsertTable
        protected override InsertTable<AggregatedEntity> CreateInsertTable() {
            return new AggregatedEntityInsertTable();
        }
        #endregion
        
        #region Method: CreateUpdateTable
        protected override UpdateTable<AggregatedEntity> CreateUpdateTable() {
            return new AggregatedEntityUpdateTable();
        }
        #endregion
        
        #region Method: GetCUDProcedureName
        protected override string GetCUDProcedureName() {
            return "[dbo].[AggregatedEntityBulkCUD]";
        }
        #endregion
        #endregion
        
        #region Message-From-DB Procedure
        #region Method: MessageFromDB
        public virtual MessageFromDBQueryResultSet MessageFromDB() {
            return this.MessageFromDB(false);
        }
        /*!<summary>Available resultsets: MessageFromDBQueryResultSet</summary> */
        public virtual MessageFromDBQueryResultSet MessageFromDB(bool ignoreCaches) {
            MessageFromDBQueryResultSet customData = this.GetCustom<MessageFromDBQueryResultSet>("[dbo].[AggregatedEntityMessageFromDB]", ignoreCaches);
            return customData;
        }
        #endregion
        #endregion
        
        #region Get-By-Pk Procedure
        #region Method: GetById
        public override AggregatedEntity GetById(long Id) {
            return this.GetById(Id, default(System.Nullable<bool>), false);
        }
        public override AggregatedEntity GetById(long Id, System.Nullable<bool> GetAuditFields) {
            return this.GetById(Id, GetAuditFields, false);
        }
        public override AggregatedEntity GetById(long Id, System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            AggregatedEntity cachedEntity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if ((GetAuditFields.HasValue && GetAuditFields.Value)) {
                cachedEntity = this.GetCustom(parameters, "[dbo].[AggregatedEntityGetById]", ignoreCaches, true);
            }
            else {
                cachedEntity = this.GetCustom(parameters, "[dbo].[AggregatedEntityGetByIdWithoutAuditFields]", ignoreCaches);
            }
            return cachedEntity;
        }
        #endregion
        #endregion
        
        #region Get-All Procedure
        #region Method: GetAll
        public virtual EntityList<AggregatedEntity> GetAll() {
            return this.GetAll(default(System.Nullable<bool>), false);
        }
        public virtual EntityList<AggregatedEntity> GetAll(System.Nullable<bool> GetAuditFields) {
            return this.GetAll(GetAuditFields, false);
        }
        public virtual EntityList<AggregatedEntity> GetAll(System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            EntityList<AggregatedEntity> cachedEntities;
            if ((GetAuditFields.HasValue && GetAuditFields.Value)) {
                cachedEntities = this.GetCustomList("[dbo].[AggregatedEntityGetAll]", ignoreCaches, true);
            }
            else {
                cachedEntities = this.GetCustomList("[dbo].[AggregatedEntityGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return cachedEntities;
        }
        #endregion
        #endregion
        
        #region Bulk-Load Procedure
        #region Method: BulkLoad
        public virtual EntityList<AggregatedEntity> BulkLoad(EntityIdListDataRecord AggregatedEntityIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx) {
            return this.BulkLoad(AggregatedEntityIds, StartIdx, EndIdx, default(System.Nullable<bool>), false);
        }
        public virtual EntityList<AggregatedEntity> BulkLoad(EntityIdListDataRecord AggregatedEntityIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields) {
            return this.BulkLoad(AggregatedEntityIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        public virtual EntityList<AggregatedEntity> BulkLoad(EntityIdListDataRecord AggregatedEntityIds, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            EntityList<AggregatedEntity> cachedEntities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AggregatedEntityIds", DbType.Object, GetDbValue(AggregatedEntityIds));
            if ((AggregatedEntityIds == null)) {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx.HasValue ? StartIdx : ((long?)(1)))));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx.HasValue ? EndIdx : ((long?)(0x7FFFFFFFFFFFFFFF)))));
            if ((GetAuditFields.HasValue && GetAuditFields.Value)) {
                cachedEntities = this.GetCustomList(parameters, "[dbo].[AggregatedEntityBulkLoad]", ignoreCaches, true, default(System.Nullable<int>));
            }
            else {
                cachedEntities = this.GetCustomList(parameters, "[dbo].[AggregatedEntityBulkLoadWithoutAuditFields]", ignoreCaches, false, default(System.Nullable<int>));
            }
            return cachedEntities;
        }
        #endregion
        #endregion
    }
}
