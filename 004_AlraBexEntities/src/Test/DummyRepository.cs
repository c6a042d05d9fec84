using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using NextWay.CommonBusiness.Entities;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AlraBex.Entities.Test
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class DummyRepositoryGenerated : EntityRepository<Dummy>
    {
        #region Constructors

        public const String PROC_INSERT = "dbo.DummyInsert";
        public const String PROC_UPDATE = "dbo.DummyUpdate";
        public const String PROC_DELETE = "dbo.DummyDelete";

        public DummyRepositoryGenerated(String databaseName) : base(databaseName)
        {
        }

        #endregion

        #region Required Methods as given by Fenlalio.CommonLibrary.Entities.EntityRepository

        protected override String InsertProc { get { return PROC_INSERT; } }
        protected override String UpdateProc { get { return PROC_UPDATE; } }
        protected override String DeleteProc { get { return PROC_DELETE; } }


        public override List<String> getObjectNamesWhichHaveReferences2me()
        {
            var me = new List<String>();
            return me;
        }


        private void AddCommonParameters(DbCommand command, Dummy entity, Int32 mode)
        {
            if (mode == 2) Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            Database.AddInParameter(command, "ActivationDate", DbType.DateTime, GetDbValue(entity.ActivationDate));
            Database.AddInParameter(command, "DefaultLanguage", DbType.String, GetDbValue(entity.DefaultLanguage));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, Dummy entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, Dummy entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, Dummy entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(Dummy entity)
        {
        }

        protected override void OnBeforeUpdate(Dummy entity)
        {
        }



        protected override void InsertChildren(Dummy entity)
        {
            if (entity.EmailListFilled) DummyEmail.Repository.Save(entity.EmailList);
            if (entity.RecursiveListFilled) DummyRecursiveObject.Repository.Save(entity.RecursiveList);
        }

        public override void UpdateChildrenReference(Dummy entity)
        {
            base.UpdateChildrenReference(entity);
            if (entity.EmailListFilled)
            foreach (var c in entity.EmailList)
                c.OwnerId = entity.Id;
            if (entity.RecursiveListFilled)
            foreach (var c in entity.RecursiveList)
                c.DummyRecursiveListId = entity.Id;
        }

        protected override void UpdateChildren(Dummy entity)
        {
            if (entity.EmailListFilled || entity.EmailListRemovedIdsFilled) DummyEmail.Repository.Save(entity.EmailList);
            if (entity.RecursiveListFilled || entity.RecursiveListRemovedIdsFilled) DummyRecursiveObject.Repository.Save(entity.RecursiveList);
        }

        protected override void DeleteChildren(Dummy entity)
        {
            if (entity?.EmailList != null && entity.EmailList.Count > 0)
            {
                entity.EmailList.Clear();
                DummyEmail.Repository.Save(entity.EmailList);
            }
            if (entity?.RecursiveList != null && entity.RecursiveList.Count > 0)
            {
                entity.RecursiveList.Clear();
                DummyRecursiveObject.Repository.Save(entity.RecursiveList);
            }
        }

        protected override void RefreshResources(Dummy entity)
        {
            foreach (var culture in entity.Name.Values.Keys)
            {
                using (var command = this.Database.GetStoredProcCommand("usp_RefreshEntityResources"))
                {
                    Database.AddInParameter(command, "Entity", System.Data.DbType.String, GetDbValue("Dummy"));
                    Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
                    Database.AddInParameter(command, "Name", System.Data.DbType.String, GetDbValue("Name"));
                    Database.AddInParameter(command, "Culture", System.Data.DbType.String, GetDbValue(culture.Name));
                    Database.AddInParameter(command, "Value", System.Data.DbType.String, GetDbValue(entity.Name.Values[culture]));
                    Database.ExecuteNonQuery(command);
                }
            }
        }


        public Dictionary<CultureInfo, String> LoadResources(Dummy entity, String fieldName)
        {
	        var resources = new Dictionary<CultureInfo, String>();
            using (var command = this.Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [Dummy_Resources] WITH(NOLOCK) where [InstanceId] = @Id and [ColumnName] = @Name"))
            {
                Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
                Database.AddInParameter(command, "Name", System.Data.DbType.String, GetDbValue(fieldName));
                using (var reader = Database.ExecuteReader(command))
                {
                    if (reader.Read())
                    {
                        do
                        {
                            var cultureInfo = BaseEntity.GetString(reader, "ColumnLanguage");
                            var value = BaseEntity.GetString(reader, "ColumnValue");
                            resources.Add(System.Globalization.CultureInfo.GetCultureInfo(cultureInfo), value);
                        }
                        while (reader.Read());
                        reader.Close();
                    }
                }
            }
            return resources;
        }
        #endregion

        #region Custom Extensions

        protected override InsertTable<Dummy> CreateInsertTable()
        {
            return new DummyInsertTable();
        }

        protected override UpdateTable<Dummy> CreateUpdateTable()
        {
            return new DummyUpdateTable();
        }

        protected override String GetCUDProcedureName()
        {
            return "[dbo].[DummyBulkCUD]";
        }

        public override Dummy GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }

        public override Dummy GetById(Int64 Id, Boolean? GetAuditFields)
        {
			return GetById(Id, GetAuditFields, false);
        }
        public override Dummy GetById(Int64 Id, Boolean? GetAuditFields, Boolean ignoreCaches)
        {
            Dummy loadedEntity;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));


            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                loadedEntity = GetCustom(parameters, "[dbo].[" + "DummyGetById" + "]", ignoreCaches, true);
            }
            else
            {
                loadedEntity = GetCustom(parameters, "[dbo].[" + "DummyGetByIdWithoutAuditFields" + "]", ignoreCaches, false);
            }
            return loadedEntity;
        }

        public virtual EntityList<Dummy> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<Dummy> GetAll(Boolean? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }


        public virtual EntityList<Dummy> GetAll(Boolean? GetAuditFields, Boolean ignoreCaches)
        {
            EntityList<Dummy> loadedList;
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
					loadedList = GetCustomList("[dbo].[" + "DummyGetAll" + "]", ignoreCaches, true);
			}
            else
			{
					loadedList = GetCustomList("[dbo].[" + "DummyGetAllWithoutAuditFields" + "]", ignoreCaches, false);
			}

            return loadedList;
        }

        public virtual EntityList<Dummy> BulkLoad(EntityIdListDataRecord DummyIds, Int64? StartIdx, Int64? EndIdx)
        {
            return BulkLoad(DummyIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<Dummy> BulkLoad(EntityIdListDataRecord DummyIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields)
        {
            return BulkLoad(DummyIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<Dummy> BulkLoad(EntityIdListDataRecord DummyIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields, Boolean ignoreCaches)
        {
            EntityList<Dummy> loadedList;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("DummyIds", DbType.Object, GetDbValue(DummyIds));
            if (DummyIds == null) parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1L));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                loadedList = GetCustomList(parameters, "[dbo].[" + "DummyBulkLoad" + "]", ignoreCaches, true);
            }
            else
            {
                loadedList = GetCustomList(parameters, "[dbo].[" + "DummyBulkLoadWithoutAuditFields" + "]", ignoreCaches, false);
            }
            return loadedList;
        }
        #endregion
    }

    public class DummyRepository : DummyRepositoryGenerated
    {
        public DummyRepository(String databaseName) : base(databaseName)
        {
        }
    }

    public class DummyInsertTable : InsertTable<Dummy>, IEnumerable<SqlDataRecord>
    {
        #region Constructors

        public DummyInsertTable() { }
        public DummyInsertTable(IEnumerable<Dummy> list) : base(list) { }

        #endregion

        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var __record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 30),
                new SqlMetaData("State", SqlDbType.Int),
                new SqlMetaData("ActivationDate", SqlDbType.DateTime),
                new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10),
                new SqlMetaData("PersistOrder", SqlDbType.Int)
				);

            foreach (var __item in this)
            {
                if (__item.Name != null && __item.Name.Value != null) __record.SetString(0, (String)__item.Name); else __record.SetDBNull(0);
                __record.SetInt32(1, (Int32)__item.State);
                if ((DateTime?)(__item.ActivationDate) != null) __record.SetDateTime(2, ((DateTime?)(__item.ActivationDate)).Value); else __record.SetDBNull(2);
                if (__item.DefaultLanguage != null) __record.SetString(3, (String)__item.DefaultLanguage); else __record.SetDBNull(3);
                __record.SetInt32(4, (Int32)__item.PersistOrder);
                __item.PrepareDataRecord(__record);
                yield return __record;
            }
        }

        #endregion

    }

    public class DummyUpdateTable : UpdateTable<Dummy>, IEnumerable<SqlDataRecord>
    {
        #region Constructors

        public DummyUpdateTable() { }
        public DummyUpdateTable(IEnumerable<Dummy> list) : base(list) { }

        private int counter = 0;
        #endregion

        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> System.Collections.Generic.IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var __record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 30),
                new SqlMetaData("State", SqlDbType.Int),
                new SqlMetaData("ActivationDate", SqlDbType.DateTime),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int)
				);

            counter = 0;
            foreach (var __item in this)
            {
                if (__item.Name != null && __item.Name.Value != null) __record.SetString(0, (String)__item.Name); else __record.SetDBNull(0);
                __record.SetInt32(1, (Int32)__item.State);
                if ((DateTime?)(__item.ActivationDate) != null) __record.SetDateTime(2, ((DateTime?)(__item.ActivationDate)).Value); else __record.SetDBNull(2);
                __record.SetInt64(3, (Int64)__item.Id);
                if (__item.DefaultLanguage != null) __record.SetString(4, (String)__item.DefaultLanguage); else __record.SetDBNull(4);
                __record.SetInt32(5, (Int32)__item.VersionNumber);
                __record.SetInt32(6, counter++);
                __item.PrepareDataRecord(__record);
                yield return __record;
            }
        }

        #endregion

    }

    public class DummyDeleteTable : DeleteTable
    {
        #region Constructors

        public DummyDeleteTable(IEnumerable<Int64> items) : base(items) { }

        #endregion
    }
}
