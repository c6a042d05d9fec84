using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Linq;
using System.Globalization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using NextWay.CommonBusiness.Entities;

namespace AlraBex.Entities.ModelTests
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class IndexEntityRepositoryGenerated : Fenlalio.CommonLibrary.Entities.EntityRepository<IndexEntity>
    {

        public const string PROC_INSERT = "dbo.IndexEntityInsert";

        public const string PROC_UPDATE = "dbo.IndexEntityUpdate";

        public const string PROC_DELETE = "dbo.IndexEntityDelete";

        public IndexEntityRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        protected override string InsertProc
        {
            get
            {
                return PROC_INSERT;
            }
        }

        protected override string UpdateProc
        {
            get
            {
                return PROC_UPDATE;
            }
        }

        protected override string DeleteProc
        {
            get
            {
                return PROC_DELETE;
            }
        }

        protected override bool ShouldIndexNIEData
        {
            get
            {
                return true;
            }
        }

        public override System.Collections.Generic.List<string> getObjectNamesWhichHaveReferences2me()
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            return lst;
        }

        private void AddCommonParameters(DbCommand command, IndexEntity entity, int mode)
        {
            if (mode == 2 /* Update */)
            {
                Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "TextAtt", System.Data.DbType.String, GetDbValue(entity.TextAtt));
            Database.AddInParameter(command, "IntegerAtt", System.Data.DbType.Int32, GetDbValue(entity.IntegerAtt));
            Database.AddInParameter(command, "DecimalAtt", System.Data.DbType.Decimal, GetDbValue(entity.DecimalAtt));
            Database.AddInParameter(command, "BooleanAtt", System.Data.DbType.Boolean, GetDbValue(entity.BooleanAtt));
            Database.AddInParameter(command, "EnumAtt", System.Data.DbType.Int32, GetDbValue(entity.EnumAtt));
            Database.AddInParameter(command, "DateAtt", System.Data.DbType.DateTime, GetDbValue(entity.DateAtt));
            Database.AddInParameter(command, "MultiLangAtt", System.Data.DbType.String, GetDbValue(entity.MultiLangAtt));
            Database.AddInParameter(command, "DefaultLanguage", System.Data.DbType.String, GetDbValue(entity.DefaultLanguage));
            Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, IndexEntity entity)
        {
            this.AddCommonParameters(command, entity, 1 /* Insert */);
        }

        protected override void AddUpdateParameters(DbCommand command, IndexEntity entity)
        {
            this.AddCommonParameters(command, entity, 2 /* Update */);
        }

        protected override void AddDeleteParameters(DbCommand command, IndexEntity entity)
        {
            Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(IndexEntity entity)
        {
        }

        protected override void OnBeforeUpdate(IndexEntity entity)
        {
        }

        protected override void InsertChildren(IndexEntity entity)
        {
            if (entity.SimpleCompositionOne2ManyFilled)
            {
                SimpleEntityGenerated.Repository.Save(entity.SimpleCompositionOne2Many);
            }
        }

        public override void UpdateChildrenReference(IndexEntity entity)
        {
            base.UpdateChildrenReference(entity);
            if (entity.SimpleCompositionOne2ManyFilled)
            {
                foreach (SimpleEntity child in entity.SimpleCompositionOne2Many)
                {
                    child.IndexEntitySimpleCompositionOne2ManyId = entity.Id;
                }
            }
        }

        protected override void UpdateChildren(IndexEntity entity)
        {
            if ((entity.SimpleCompositionOne2ManyFilled || entity.SimpleCompositionOne2ManyRemovedIdsFilled))
            {
                SimpleEntityGenerated.Repository.Save(entity.SimpleCompositionOne2Many);
            }
        }

        protected override void DeleteChildren(IndexEntity entity)
        {
            if (((entity != null) && ((entity.SimpleCompositionOne2Many != null) && (entity.SimpleCompositionOne2Many.Count > 0))))
            {
                entity.SimpleCompositionOne2Many.Clear();
                SimpleEntityGenerated.Repository.Save(entity.SimpleCompositionOne2Many);
            }
        }

        protected override void RefreshResources(IndexEntity entity)
        {
            if ((entity.MultiLangAtt != null))
            {
                foreach (System.Globalization.CultureInfo culture in entity.MultiLangAtt.Values.Keys)
                {
                    using (DbCommand cmd = Database.GetStoredProcCommand("usp_RefreshEntityResources"))
                    {
                        Database.AddInParameter(cmd, "Entity", System.Data.DbType.String, GetDbValue("IndexEntity"));
                        Database.AddInParameter(cmd, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
                        Database.AddInParameter(cmd, "Name", System.Data.DbType.String, GetDbValue("MultiLangAtt"));
                        Database.AddInParameter(cmd, "Culture", System.Data.DbType.String, GetDbValue(culture.Name));
                        Database.AddInParameter(cmd, "Value", System.Data.DbType.String, GetDbValue(entity.MultiLangAtt.Values[culture]));
                        Database.ExecuteNonQuery(cmd);
                    }
                }
            }
            else
            {
                using (DbCommand cmd = Database.GetSqlStringCommand("Delete from [" + "IndexEntity" + "_Resources] where [InstanceId] = @Id and [ColumnName] = @Name"))
                {
                    Database.AddInParameter(cmd, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
                    Database.AddInParameter(cmd, "Name", System.Data.DbType.String, GetDbValue("MultiLangAtt"));
                    Database.ExecuteNonQuery(cmd);
                }
            }
        }

        public System.Collections.Generic.Dictionary<System.Globalization.CultureInfo, string> LoadResources(IndexEntity entity, string fieldName)
        {
            System.Collections.Generic.Dictionary<System.Globalization.CultureInfo, string> retVal = new System.Collections.Generic.Dictionary<System.Globalization.CultureInfo, string>();

            using (DbCommand cmd = Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [" + "IndexEntity" + "_Resources] WITH(NOLOCK) where [InstanceId] = @Id and [ColumnName] = @Name"))
            {
                Database.AddInParameter(cmd, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
                Database.AddInParameter(cmd, "Name", System.Data.DbType.String, GetDbValue(fieldName));
                using (IDataReader dr = Database.ExecuteReader(cmd))
                {
                    if (dr.Read())
                    {
                        do
                        {
                            string culture = BaseEntity.GetString(dr, "ColumnLanguage");
                            string value = BaseEntity.GetString(dr, "ColumnValue");
                            retVal.Add(System.Globalization.CultureInfo.GetCultureInfo(culture), value);
                        }
                        while (dr.Read());
                        dr.Close();
                    }
                }
            }
            return retVal;
        }

        protected override InsertTable<IndexEntity> CreateInsertTable()
        {
            return new IndexEntityInsertTable();
        }

        protected override UpdateTable<IndexEntity> CreateUpdateTable()
        {
            return new IndexEntityUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[IndexEntityBulkCUD]";
        }

        public virtual Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> SimpleGen2EntityIndexByText()
        {
            return SimpleGen2EntityIndexByText(null);
        }

        public virtual Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> SimpleGen2EntityIndexByText(SimpleGen2EntityIndexByTextQueryParameters args)
        {
            return SimpleGen2EntityIndexByText(args, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> SimpleGen2EntityIndexByText(SimpleGen2EntityIndexByTextQueryParameters args, bool ignoreCaches)
        {
            if ((args == null))
            {
                args = new SimpleGen2EntityIndexByTextQueryParameters();
            }
            Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> retVal;
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection param = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            param.AddInParameter("SearchText", System.Data.DbType.String, GetDbValue(args.SearchText, args.AddJokerCharToTextFields));
            param.AddInParameter("AllWords2Search", System.Data.DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
            if ((args.AllWords2Search == null))
            {
                retVal = GetCustomList<IndexEntity>(param, "[dbo].[IndexEntitySimpleGen2EntityIndexByText_1]", ignoreCaches);
            }
            else
            {
                retVal = GetCustomList<IndexEntity>(param, "[dbo].[IndexEntitySimpleGen2EntityIndexByText_2]", ignoreCaches);
            }
            return retVal;
        }


        public virtual Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> SimpleGen2EntityIndexByTextInnerJoinQuery()
        {
            return SimpleGen2EntityIndexByTextInnerJoinQuery(null);
        }

        public virtual Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> SimpleGen2EntityIndexByTextInnerJoinQuery(SimpleGen2EntityIndexByTextInnerJoinQueryQueryParameters args)
        {
            return SimpleGen2EntityIndexByTextInnerJoinQuery(args, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> SimpleGen2EntityIndexByTextInnerJoinQuery(SimpleGen2EntityIndexByTextInnerJoinQueryQueryParameters args, bool ignoreCaches)
        {
            if ((args == null))
            {
                args = new SimpleGen2EntityIndexByTextInnerJoinQueryQueryParameters();
            }
            Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> retVal;
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection param = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            param.AddInParameter("SearchText", System.Data.DbType.String, GetDbValue(args.SearchText, args.AddJokerCharToTextFields));
            param.AddInParameter("AllWords2Search", System.Data.DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
            if ((args.AllWords2Search == null))
            {
                retVal = GetCustomList<IndexEntity>(param, "[dbo].[IndexEntitySimpleGen2EntityIndexByTextInnerJoinQuery_1]", ignoreCaches);
            }
            else
            {
                retVal = GetCustomList<IndexEntity>(param, "[dbo].[IndexEntitySimpleGen2EntityIndexByTextInnerJoinQuery_2]", ignoreCaches);
            }
            return retVal;
        }


        public virtual Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> SimpleGen2EntityIndexCustomSelect()
        {
            return SimpleGen2EntityIndexCustomSelect(null);
        }

        public virtual Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> SimpleGen2EntityIndexCustomSelect(SimpleGen2EntityIndexCustomSelectQueryParameters args)
        {
            return SimpleGen2EntityIndexCustomSelect(args, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> SimpleGen2EntityIndexCustomSelect(SimpleGen2EntityIndexCustomSelectQueryParameters args, bool ignoreCaches)
        {
            if ((args == null))
            {
                args = new SimpleGen2EntityIndexCustomSelectQueryParameters();
            }
            Fenlalio.CommonLibrary.Entities.PagedList<IndexEntity> retVal;
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection param = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            param.AddInParameter("SearchText", System.Data.DbType.String, GetDbValue(args.SearchText, args.AddJokerCharToTextFields));
            param.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(args.StartIdx != null ? args.StartIdx : 1, args.AddJokerCharToTextFields));
            param.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(args.EndIdx != null ? args.EndIdx : Int64.MaxValue, args.AddJokerCharToTextFields));
            param.AddInParameter("OrderParam", System.Data.DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
            param.AddInParameter("AllWords2Search", System.Data.DbType.String, GetDbValueForFullTextSearch(args.AllWords2Search, false));
            if ((args.AllWords2Search == null))
            {
                retVal = GetCustomList<IndexEntity>(param, "[dbo].[IndexEntitySimpleGen2EntityIndexCustomSelect_1]", ignoreCaches);
            }
            else
            {
                retVal = GetCustomList<IndexEntity>(param, "[dbo].[IndexEntitySimpleGen2EntityIndexCustomSelect_2]", ignoreCaches);
            }
            return retVal;
        }


        public override IndexEntity GetById(long Id)
        {
            return GetById(Id, null);
        }

        public override IndexEntity GetById(long Id, Nullable<bool> GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override IndexEntity GetById(long Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            IndexEntity retVal;
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection param = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            param.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
            if ((GetAuditFields.GetValueOrDefault() == true))
            {
                retVal = GetCustom(param, "[dbo].[IndexEntityGetById]", ignoreCaches, true);
            }
            else
            {
                retVal = GetCustom(param, "[dbo].[IndexEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return retVal;
        }


        public virtual Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IndexEntityIds)
        {
            return GetByIds(IndexEntityIds, null);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IndexEntityIds, Nullable<bool> GetAuditFields)
        {
            return GetByIds(IndexEntityIds, GetAuditFields, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IndexEntityIds, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> retVal;
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection param = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            param.AddInParameter("IndexEntityIds", System.Data.DbType.Object, GetDbValue(IndexEntityIds));
            if ((IndexEntityIds == null))
            {
                param.Last().Value = null;
            }
            if ((GetAuditFields.GetValueOrDefault() == true))
            {
                retVal = GetCustomList(param, "[dbo].[IndexEntityGetByIds]", ignoreCaches, true, null);
            }
            else
            {
                retVal = GetCustomList(param, "[dbo].[IndexEntityGetByIdsWithoutAuditFields]", ignoreCaches, false, null);
            }
            return retVal;
        }


        public virtual Fenlalio.CommonLibrary.Entities.PagedList<GetAllIndexEntityIdsQueryResultSet> GetAllIndexEntityIds()
        {
            return GetAllIndexEntityIds(null, null);
        }

        public virtual Fenlalio.CommonLibrary.Entities.PagedList<GetAllIndexEntityIdsQueryResultSet> GetAllIndexEntityIds(Nullable<long> StartIdx, Nullable<long> EndIdx)
        {
            return GetAllIndexEntityIds(StartIdx, EndIdx, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.PagedList<GetAllIndexEntityIdsQueryResultSet> GetAllIndexEntityIds(Nullable<long> StartIdx, Nullable<long> EndIdx, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.PagedList<GetAllIndexEntityIdsQueryResultSet> retVal;
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection param = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            param.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
            param.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : Int64.MaxValue));
            retVal = GetCustomList<GetAllIndexEntityIdsQueryResultSet>(param, "[dbo].[IndexEntityGetAllIndexEntityIds]", ignoreCaches);
            return retVal;
        }


        public virtual Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> GetAll()
        {
            return GetAll(null);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> GetAll(Nullable<bool> GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> retVal;
            if ((GetAuditFields.GetValueOrDefault() == true))
            {
                retVal = GetCustomList("[dbo].[IndexEntityGetAll]", ignoreCaches, true);
            }
            else
            {
                retVal = GetCustomList("[dbo].[IndexEntityGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return retVal;
        }


        public virtual Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IndexEntityIds, Nullable<long> StartIdx, Nullable<long> EndIdx)
        {
            return BulkLoad(IndexEntityIds, StartIdx, EndIdx, null);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IndexEntityIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields)
        {
            return BulkLoad(IndexEntityIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord IndexEntityIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<IndexEntity> retVal;
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection param = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            param.AddInParameter("IndexEntityIds", System.Data.DbType.Object, GetDbValue(IndexEntityIds));
            if ((IndexEntityIds == null))
            {
                param.Last().Value = null;
            }
            param.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
            param.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : Int64.MaxValue));
            if ((GetAuditFields.GetValueOrDefault() == true))
            {
                retVal = GetCustomList(param, "[dbo].[IndexEntityBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                retVal = GetCustomList(param, "[dbo].[IndexEntityBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
            return retVal;
        }
    }

    public class IndexEntityRepository : IndexEntityRepositoryGenerated
    {
        public IndexEntityRepository(string databaseName)
            : base(databaseName)
        {
        }
    }

    public class SimpleGen2EntityIndexByTextQueryParameters : BaseEntity4Search
    {
        public string SearchText { get; set; }

        public string AllWords2Search { get; set; }
    }

    public class SimpleGen2EntityIndexByTextInnerJoinQueryQueryParameters : BaseEntity4Search
    {
        public string SearchText { get; set; }

        public string AllWords2Search { get; set; }
    }

    public class SimpleGen2EntityIndexCustomSelectQueryParameters : BaseEntity4Search
    {
        public string SearchText { get; set; }

        public SimpleGen2EntityIndexCustomSelectOrderParamEnum? OrderParam { get; set; }

        public string AllWords2Search { get; set; }
    }

    public class GetAllIndexEntityIdsQueryResultSetGenerated : BaseEntity4Search, Fenlalio.CommonLibrary.Entities.IFillable
    {
        public virtual long Id
        {
            get;
            set;
        }

        public void Fill(System.Data.IDataReader dr)
        {
            if ((dr.IsDBNull(dr.GetOrdinal("Id")) == false))
            {
                this.Id = GetInt64(dr, "Id");
            }
        }
    }

    public class GetAllIndexEntityIdsQueryResultSet : GetAllIndexEntityIdsQueryResultSetGenerated
    {
    }

    [Serializable()]
    public class IndexEntity : IndexEntityGenerated
    {
    }

    public class IndexEntityInsertTable : Fenlalio.CommonLibrary.Entities.InsertTable<IndexEntity>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        public IndexEntityInsertTable()
            : base()
        {
        }

        public IndexEntityInsertTable(System.Collections.Generic.IEnumerable<IndexEntity> list)
            : base((System.Collections.Generic.IEnumerable<IndexEntity>)list)
        {
        }

        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            Microsoft.SqlServer.Server.SqlDataRecord dr = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[] {
                        new Microsoft.SqlServer.Server.SqlMetaData("TextAtt", System.Data.SqlDbType.NVarChar, ((long)(30))),
                        new Microsoft.SqlServer.Server.SqlMetaData("IntegerAtt", System.Data.SqlDbType.Int),
                        new Microsoft.SqlServer.Server.SqlMetaData("DecimalAtt", System.Data.SqlDbType.Decimal, ((byte)(24)), ((byte)(6))),
                        new Microsoft.SqlServer.Server.SqlMetaData("BooleanAtt", System.Data.SqlDbType.Bit),
                        new Microsoft.SqlServer.Server.SqlMetaData("EnumAtt", System.Data.SqlDbType.Int),
                        new Microsoft.SqlServer.Server.SqlMetaData("DateAtt", System.Data.SqlDbType.DateTime),
                        new Microsoft.SqlServer.Server.SqlMetaData("MultiLangAtt", System.Data.SqlDbType.NVarChar, ((long)(100))),
                        new Microsoft.SqlServer.Server.SqlMetaData("DefaultLanguage", System.Data.SqlDbType.NVarChar, ((long)(10))),
                        new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)});

            foreach (IndexEntity it in (System.Collections.Generic.List<IndexEntity>)this)
            {
                if (it.TextAtt != null) dr.SetString(0, it.TextAtt); else dr.SetDBNull(0);
                dr.SetInt32(1, it.IntegerAtt);
                dr.SetDecimal(2, it.DecimalAtt);
                dr.SetBoolean(3, it.BooleanAtt);
                dr.SetInt32(4, (int)it.EnumAtt);
                dr.SetDateTime(5, it.DateAtt);
                if (((it.MultiLangAtt != null)
                            && (it.MultiLangAtt.Value != null)))
                {
                    dr.SetString(6, ((string)(it.MultiLangAtt)));
                }
                else
                {
                    dr.SetDBNull(6);
                }
                if (it.DefaultLanguage != null) dr.SetString(7, it.DefaultLanguage); else dr.SetDBNull(7);
                dr.SetInt32(8, it.PersistOrder);

                it.PrepareDataRecord(dr);
                yield return dr;
            }
        }
    }
}
