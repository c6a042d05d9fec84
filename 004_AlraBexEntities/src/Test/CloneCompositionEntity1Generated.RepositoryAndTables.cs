namespace AlraBex.Entities.Test {
    using System;
    using Fenlalio.CommonLibrary.Entities;
    using System.Data;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Collections;
    using System.Linq;
    using System.Collections.Generic;
    using Microsoft.SqlServer.Server;
    using System.Collections;
    
    
    /// <summary>
    /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1Repository, AlraBex.Entities in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CloneCompositionEntity1RepositoryGenerated : EntityRepository<CloneCompositionEntity1> {

        public const string @PROC_INSERT = "dbo.CloneCompositionEntity1Insert";

        public const string @PROC_UPDATE = "dbo.CloneCompositionEntity1Update";

        public const string @PROC_DELETE = "dbo.CloneCompositionEntity1Delete";

        /// <summary>
        /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.CloneCompositionEntity1Repository(string)
        /// in the schema.
        /// </summary>
        public CloneCompositionEntity1RepositoryGenerated(string databaseName) : 
                base(databaseName) {
        }
        
        /// <summary>
        /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.InsertProc
        /// in the schema.
        /// </summary>
        protected override string InsertProc {
            get {
                return PROC_INSERT;
            }
        }
        
        /// <summary>
        /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.UpdateProc
        /// in the schema.
        /// </summary>
        protected override string UpdateProc {
            get {
                return PROC_UPDATE;
            }
        }
        
        /// <summary>
        /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.DeleteProc
        /// in the schema.
        /// </summary>
        protected override string DeleteProc {
            get {
                return PROC_DELETE;
            }
        }
        
        /// <summary>
        /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.getObjectNamesWhichHaveReferences2me()
        /// in the schema.
        /// </summary>
        public override System.Collections.Generic.List<string> getObjectNamesWhichHaveReferences2me() {
            System.Collections.Generic.List<string> objectNamesWhichHaveReferences2me = new System.Collections.Generic.List<string>();
            return objectNamesWhichHaveReferences2me;
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.AddCommonParameters(System.Data.Common.DbCommand,
        /// AlraBex.Entities.Test.CloneCompositionEntity1, int) in the schema.
        /// </summary>
        private void AddCommonParameters(DbCommand command, CloneCompositionEntity1 entity, int mode) {
            if ((mode == 2)) {
                Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Name", DbType.String, this.GetDbValue(entity.Name));
            Database.AddInParameter(command, "UniqueIdentifier", DbType.String, this.GetDbValue(entity.UniqueIdentifier));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.AddInsertParameters(System.Data.Common.DbCommand,
        /// AlraBex.Entities.Test.CloneCompositionEntity1)
        /// in the schema.
        /// </summary>
        protected override void AddInsertParameters(DbCommand command, CloneCompositionEntity1 entity) {
            this.AddCommonParameters(command, entity, 1);
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.AddUpdateParameters(System.Data.Common.DbCommand,
        /// AlraBex.Entities.Test.CloneCompositionEntity1)
        /// in the schema.
        /// </summary>
        protected override void AddUpdateParameters(DbCommand command, CloneCompositionEntity1 entity) {
            this.AddCommonParameters(command, entity, 2);
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.AddDeleteParameters(System.Data.Common.DbCommand,
        /// AlraBex.Entities.Test.CloneCompositionEntity1)
        /// in the schema.
        /// </summary>
        protected override void AddDeleteParameters(DbCommand command, CloneCompositionEntity1 entity) {
            Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.OnBeforeInsert(AlraBex.Entities.Test.CloneCompositionEntity1)
        /// in the schema.
        /// </summary>
        protected override void OnBeforeInsert(CloneCompositionEntity1 entity) {
            if (entity.IsNew
                        && string.IsNullOrEmpty(entity.UniqueIdentifier))
            {
                entity.AssignUniqueIdentifier();
            }
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.OnBeforeUpdate(AlraBex.Entities.Test.CloneCompositionEntity1)
        /// in the schema.
        /// </summary>
        protected override void OnBeforeUpdate(CloneCompositionEntity1 entity) {
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.InsertChildren(AlraBex.Entities.Test.CloneCompositionEntity1)
        /// in the schema.
        /// </summary>
        protected override void InsertChildren(CloneCompositionEntity1 entity) {
            if (entity.CompFilled) {
                CloneBaseEntityGenerated.Repository.Save(entity.Comp);
            }
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.UpdateChildrenReference(AlraBex.Entities.Test.CloneCompositionEntity1)
        /// in the schema.
        /// </summary>
        public override void UpdateChildrenReference(CloneCompositionEntity1 entity) {
            base.UpdateChildrenReference(entity);
            if (entity.CompFilled) {
                foreach (CloneBaseEntity child in entity.Comp) {
                    child.CloneCompositionEntity1CompId = entity.Id;
                }
            }
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.UpdateChildren(AlraBex.Entities.Test.CloneCompositionEntity1)
        /// in the schema.
        /// </summary>
        protected override void UpdateChildren(CloneCompositionEntity1 entity) {
            if ((entity.CompFilled || entity.CompRemovedIdsFilled)) {
                CloneBaseEntityGenerated.Repository.Save(entity.Comp);
            }
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.DeleteChildren(AlraBex.Entities.Test.CloneCompositionEntity1)
        /// in the schema.
        /// </summary>
        protected override void DeleteChildren(CloneCompositionEntity1 entity) {
            if (((entity != null) 
                        && ((entity.Comp != null) 
                        && (entity.Comp.Count > 0)))) {
                entity.Comp.Clear();
                CloneBaseEntityGenerated.Repository.Save(entity.Comp);
            }
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.CreateInsertTable()
        /// in the schema.
        /// </summary>
        protected override Fenlalio.CommonLibrary.Entities.InsertTable<CloneCompositionEntity1> CreateInsertTable() {
            return new CloneCompositionEntity1InsertTable();
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.CreateUpdateTable()
        /// in the schema.
        /// </summary>
        protected override Fenlalio.CommonLibrary.Entities.UpdateTable<CloneCompositionEntity1> CreateUpdateTable() {
            return new CloneCompositionEntity1UpdateTable();
        }
        
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.GetCUDProcedureName()
        /// in the schema.
        /// </summary>
        protected override string GetCUDProcedureName() {
            return "[dbo].[CloneCompositionEntity1BulkCUD]";
        }
        /// <summary>
        /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.GetById(long).
        /// </summary>
        public override AlraBex.Entities.Test.CloneCompositionEntity1 GetById(long Id) {
            return this.GetById(Id, default(System.Nullable<bool>), false);
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.GetById(long,System.Nullable`1[[System.Boolean, mscorlib, Version=4.0.0.0, Culture=neutral,
        /// PublicKeyToken=b77a5c561934e089]]).
        /// </summary>
        public override AlraBex.Entities.Test.CloneCompositionEntity1 GetById(long Id, System.Nullable<bool> GetAuditFields) {
            return this.GetById(Id, GetAuditFields, false);
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.GetById(long,System.Nullable`1[[System.Boolean, mscorlib, Version=4.0.0.0, Culture=neutral,
        /// PublicKeyToken=b77a5c561934e089]],bool).
        /// </summary>
        public override AlraBex.Entities.Test.CloneCompositionEntity1 GetById(long Id, System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            AlraBex.Entities.Test.CloneCompositionEntity1 __result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", System.Data.DbType.Int64, this.GetDbValue(Id));
            if ((GetAuditFields.HasValue && GetAuditFields.Value)) {
                __result = this.GetCustom(parameters, "[dbo].[CloneCompositionEntity1GetById]", ignoreCaches, true);
            }
            else {
                __result = this.GetCustom(parameters, "[dbo].[CloneCompositionEntity1GetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return __result;
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.GetAll().
        /// </summary>
        public virtual EntityList<AlraBex.Entities.Test.CloneCompositionEntity1> GetAll() {
            return this.GetAll(default(System.Nullable<bool>), false);
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.GetAll(System.Nullable`1[[System.Boolean, mscorlib, Version=4.0.0.0, Culture=neutral,
        /// PublicKeyToken=b77a5c561934e089]]).
        /// </summary>
        public virtual EntityList<AlraBex.Entities.Test.CloneCompositionEntity1> GetAll(System.Nullable<bool> GetAuditFields) {
            return this.GetAll(GetAuditFields, false);
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.GetAll(System.Nullable`1[[System.Boolean, mscorlib, Version=4.0.0.0, Culture=neutral,
        /// PublicKeyToken=b77a5c561934e089]],bool).
        /// </summary>
        public virtual EntityList<AlraBex.Entities.Test.CloneCompositionEntity1> GetAll(System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            EntityList<AlraBex.Entities.Test.CloneCompositionEntity1> __result;
            if ((GetAuditFields.HasValue && GetAuditFields.Value)) {
                __result = this.GetCustomList("[dbo].[CloneCompositionEntity1GetAll]", ignoreCaches, true);
            }
            else {
                __result = this.GetCustomList("[dbo].[CloneCompositionEntity1GetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return __result;
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.GetByUniqueIdentifier(string).
        /// </summary>
        public virtual AlraBex.Entities.Test.CloneCompositionEntity1 GetByUniqueIdentifier(string UniqueIdentifier) {
            return this.GetByUniqueIdentifier(UniqueIdentifier, default(System.Nullable<bool>), false);
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.GetByUniqueIdentifier(string,System.Nullable`1[[System.Boolean, mscorlib, Version=4.0.0.0,
        /// Culture=neutral, PublicKeyToken=b77a5c561934e089]]).
        /// </summary>
        public virtual AlraBex.Entities.Test.CloneCompositionEntity1 GetByUniqueIdentifier(string UniqueIdentifier, System.Nullable<bool> GetAuditFields) {
            return this.GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.GetByUniqueIdentifier(string,System.Nullable`1[[System.Boolean, mscorlib, Version=4.0.0.0,
        /// Culture=neutral, PublicKeyToken=b77a5c561934e089]],bool).
        /// </summary>
        public virtual AlraBex.Entities.Test.CloneCompositionEntity1 GetByUniqueIdentifier(string UniqueIdentifier, System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            AlraBex.Entities.Test.CloneCompositionEntity1 __result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("UniqueIdentifier", System.Data.DbType.String, this.GetDbValue(UniqueIdentifier));
            if ((GetAuditFields.HasValue && GetAuditFields.Value)) {
                __result = this.GetCustom(parameters, "[dbo].[CloneCompositionEntity1GetByUniqueIdentifier]", ignoreCaches, true);
            }
            else {
                __result = this.GetCustom(parameters, "[dbo].[CloneCompositionEntity1GetByUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);
            }
            return __result;
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord,System.Nullable`1[[System.Int64,
        /// mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]],System.Nullable`1[[System.Int64, mscorlib, Version=4.0.0.0, Culture=neutral,
        /// PublicKeyToken=b77a5c561934e089]]).
        /// </summary>
        public virtual EntityList<AlraBex.Entities.Test.CloneCompositionEntity1> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CloneCompositionEntity1Ids, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx) {
            return this.BulkLoad(CloneCompositionEntity1Ids, StartIdx, EndIdx, default(System.Nullable<bool>), false);
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord,System.Nullable`1[[System.Int64,
        /// mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]],System.Nullable`1[[System.Int64, mscorlib, Version=4.0.0.0, Culture=neutral,
        /// PublicKeyToken=b77a5c561934e089]],System.Nullable`1[[System.Boolean, mscorlib, Version=4.0.0.0, Culture=neutral,
        /// PublicKeyToken=b77a5c561934e089]]).
        /// </summary>
        public virtual EntityList<AlraBex.Entities.Test.CloneCompositionEntity1> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CloneCompositionEntity1Ids, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields) {
            return this.BulkLoad(CloneCompositionEntity1Ids, StartIdx, EndIdx, GetAuditFields, false);
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1Repository$2.BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord,System.Nullable`1[[System.Int64,
        /// mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]],System.Nullable`1[[System.Int64, mscorlib, Version=4.0.0.0, Culture=neutral,
        /// PublicKeyToken=b77a5c561934e089]],System.Nullable`1[[System.Boolean, mscorlib, Version=4.0.0.0, Culture=neutral,
        /// PublicKeyToken=b77a5c561934e089]],bool).
        /// </summary>
        public virtual EntityList<AlraBex.Entities.Test.CloneCompositionEntity1> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CloneCompositionEntity1Ids, System.Nullable<long> StartIdx, System.Nullable<long> EndIdx, System.Nullable<bool> GetAuditFields, bool ignoreCaches) {
            EntityList<AlraBex.Entities.Test.CloneCompositionEntity1> __result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CloneCompositionEntity1Ids", System.Data.DbType.Object, this.GetDbValue(CloneCompositionEntity1Ids));
            if ((CloneCompositionEntity1Ids == null)) {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, this.GetDbValue(StartIdx.HasValue ? StartIdx : new System.Nullable<long>(1L)));
            parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, this.GetDbValue(EndIdx.HasValue ? EndIdx : new System.Nullable<long>(long.MaxValue)));
            if ((GetAuditFields.HasValue && GetAuditFields.Value)) {
                __result = this.GetCustomList(parameters, "[dbo].[CloneCompositionEntity1BulkLoad]", ignoreCaches, true, default(System.Nullable<int>));
            }
            else {
                __result = this.GetCustomList(parameters, "[dbo].[CloneCompositionEntity1BulkLoadWithoutAuditFields]", ignoreCaches, false, default(System.Nullable<int>));
            }
            return __result;
        }
    }

    /// <summary>
    /// There are no comments for 
    /// AlraBex.Entities.Test.CloneCompositionEntity1Repository
    /// in the schema.
    /// </summary>
    public class CloneCompositionEntity1Repository : CloneCompositionEntity1RepositoryGenerated {

        public CloneCompositionEntity1Repository(string databaseName) : 
                base(databaseName) {
        }
    }
    
    /// <summary>
    /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1InsertTable in the schema.
    /// </summary>
    public class CloneCompositionEntity1InsertTable : Fenlalio.CommonLibrary.Entities.InsertTable<CloneCompositionEntity1>, 
            IEnumerable<SqlDataRecord>, IEnumerable {

        /// <summary>
        /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1InsertTable.CloneCompositionEntity1InsertTable()
        /// in the schema.
        /// </summary>
        public CloneCompositionEntity1InsertTable() {
        }
        
        /// <summary>
        /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1InsertTable.CloneCompositionEntity1InsertTable(System.Collections.Generic.IEnumerable`1<AlraBex.Entities.Test.CloneCompositionEntity1>)
        /// in the schema.
        /// </summary>
        public CloneCompositionEntity1InsertTable(System.Collections.Generic.IEnumerable<CloneCompositionEntity1> list) : 
                base(list) {
        }

        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1InsertTable.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator().
        /// </summary>
        System.Collections.Generic.IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
            SqlMetaData[] metaData = new SqlMetaData[3];
            metaData[0] = new SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100);
            metaData[1] = new SqlMetaData("UniqueIdentifier", System.Data.SqlDbType.NVarChar, 50);
            metaData[2] = new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int);

            SqlDataRecord record = new SqlDataRecord(metaData);
            foreach (CloneCompositionEntity1 entity in this) {

                if (entity.Name != null) record.SetString(0, entity.Name); else record.SetDBNull(0);
                if (entity.UniqueIdentifier != null) record.SetString(1, entity.UniqueIdentifier); else record.SetDBNull(1);
                record.SetInt32(2, entity.PersistOrder);

                entity.PrepareDataRecord(record);

                yield return record;
            }
        }
    }
    
    /// <summary>
    /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1UpdateTable in the schema.
    /// </summary>
    public class CloneCompositionEntity1UpdateTable : Fenlalio.CommonLibrary.Entities.UpdateTable<CloneCompositionEntity1>, 
            IEnumerable<SqlDataRecord>, IEnumerable {
        
        private int counter;

        /// <summary>
        /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1UpdateTable.CloneCompositionEntity1UpdateTable()
        /// in the schema.
        /// </summary>
        public CloneCompositionEntity1UpdateTable() {
        }
        
        /// <summary>
        /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1UpdateTable.CloneCompositionEntity1UpdateTable(System.Collections.Generic.IEnumerable`1<AlraBex.Entities.Test.CloneCompositionEntity1>)
        /// in the schema.
        /// </summary>
        public CloneCompositionEntity1UpdateTable(System.Collections.Generic.IEnumerable<CloneCompositionEntity1> list) : 
                base(list) {
        }
        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1UpdateTable.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator().
        /// </summary>
        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator() {
            SqlMetaData[] metaData = new Microsoft.SqlServer.Server.SqlMetaData[5];
            metaData[0] = new Microsoft.SqlServer.Server.SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100);
            metaData[1] = new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt);
            metaData[2] = new Microsoft.SqlServer.Server.SqlMetaData("UniqueIdentifier", System.Data.SqlDbType.NVarChar, 50);
            metaData[3] = new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", System.Data.SqlDbType.Int);
            metaData[4] = new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", System.Data.SqlDbType.Int);
            Microsoft.SqlServer.Server.SqlDataRecord record = new Microsoft.SqlServer.Server.SqlDataRecord(metaData);
            this.counter = 0;
            System.Collections.Generic.List<AlraBex.Entities.Test.CloneCompositionEntity1>.Enumerator enumerator = this.GetEnumerator();
            AlraBex.Entities.Test.CloneCompositionEntity1 entity;
            try {
                while (enumerator.MoveNext()) {
                    entity = enumerator.Current;
                    if (entity.Name != null) record.SetString(0, entity.Name); else record.SetDBNull(0);
                    record.SetInt64(1, entity.Id);
                    if (entity.UniqueIdentifier != null) record.SetString(2, entity.UniqueIdentifier); else record.SetDBNull(2);
                    record.SetInt32(3, entity.VersionNumber);
                    record.SetInt32(4, this.counter);
                    this.counter = (this.counter + 1);
                    entity.PrepareDataRecord(record);
                    yield return record;
                }
            }
            finally {
                enumerator.Dispose();
            }
        }
    }
    
    /// <summary>
    /// There are no comments for AlraBex.Entities.Test.CloneCompositionEntity1DeleteTable in the schema.
    /// </summary>
    public class CloneCompositionEntity1DeleteTable : Fenlalio.CommonLibrary.Entities.DeleteTable {

        /// <summary>
        /// There are no comments for 
        /// AlraBex.Entities.Test.CloneCompositionEntity1DeleteTable.CloneCompositionEntity1DeleteTable(System.Collections.Generic.IEnumerable`1<long>)
        /// in the schema.
        /// </summary>
        public CloneCompositionEntity1DeleteTable(System.Collections.Generic.IEnumerable<long> items) : 
                base(items) {
        }
    }
}
