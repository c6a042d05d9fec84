using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using NextWay.CommonBusiness.Entities;
using Fenlalio.Translator.Services;
namespace AlraBex.Entities.Test
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class SampleEntityRepositoryGenerated : EntityRepository<SampleEntity>
    {
        public const string PROC_INSERT = "dbo.SampleEntityInsert";
        public const string PROC_UPDATE = "dbo.SampleEntityUpdate";
        public const string PROC_DELETE = "dbo.SampleEntityDelete";
        #region constructors
        public SampleEntityRepositoryGenerated(string databaseName) : base(databaseName){}
        #endregion constructors
        #region override methods
        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }
        #endregion override methods
        #region HasReferences2me implementation
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> ret = new List<string>();
return ret;
        }
        #endregion HasReferences2me implementation
        #region CRUD
        #region Common SP Parameters
        private void AddCommonParameters(System.Data.Common.DbCommand command, SampleEntity entity, int mode)
        {
            if (mode == /* update only */2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        protected override void AddInsertParameters(System.Data.Common.DbCommand command, SampleEntity entity)
        { AddCommonParameters(command, entity, 1); }
        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, SampleEntity entity)
        { AddCommonParameters(command, entity, 2); }
        protected override void AddDeleteParameters(System.Data.Common.DbCommand command, SampleEntity entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        #endregion Common SP Parameters
        #region Hooks
        protected override void OnBeforeInsert(SampleEntity entity)
        { }
        protected override void OnBeforeUpdate(SampleEntity entity)
        { }
        #endregion Hooks
        #region Children Handling
        protected override void InsertChildren(SampleEntity entity)
        { }
        public override void UpdateChildrenReference(SampleEntity entity)
        {
            base.UpdateChildrenReference(entity);
        }
        protected override void UpdateChildren(SampleEntity entity)
        { }
        protected override void DeleteChildren(SampleEntity entity)
        { }
        #endregion Children Handling
        #region Table Parameter
        protected override InsertTable<SampleEntity> CreateInsertTable()
        {
            return new SampleEntityInsertTable();
        }
        protected override UpdateTable<SampleEntity> CreateUpdateTable()
        {
            return new SampleEntityUpdateTable();
        }
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[SampleEntityBulkCUD]";
        }
        #endregion Table Parameter
        #endregion CRUD
        #region SelectLists
        public virtual EntityList<SampleEntity> ListByDate()
        {
            return ListByDate(null, false);
        }
        public virtual EntityList<SampleEntity> ListByDate(ListByDateQueryParameters args)
        {
            return ListByDate(args, false);
        }
        public virtual EntityList<SampleEntity> ListByDate(ListByDateQueryParameters args, bool ignoreCaches)
        {
            EntityList<SampleEntity> ret;
            if (args == null) args = new ListByDateQueryParameters();

            var p = new RepositoryParameterCollection();
            p.AddInParameter("Date", DbType.DateTime2, GetDbValue(args.Date,args.AddJokerCharToTextFields));
            p.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx.HasValue? args.StartIdx:1,args.AddJokerCharToTextFields));
            p.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx.HasValue? args.EndIdx:long.MaxValue,args.AddJokerCharToTextFields));
            p.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam,args.AddJokerCharToTextFields));
                if (args.GetAuditFields!=null&&args.GetAuditFields.Value) 
                    ret = GetCustomList(p, "[dbo].[SampleEntityListByDate]", ignoreCaches, true, null);
                else
                    ret = GetCustomList(p, "[dbo].[SampleEntityListByDateWithoutAuditFields]", ignoreCaches, false, null);
            return ret;
        }
        #endregion SelectLists
        #region 1 to N Relations Methods
        #endregion 1 to N Relations Methods
        #region Specific to the Entity
        public virtual EntityList<SampleEntity> SampleQuery()
        {
            return SampleQuery(null, false);
        }
        public virtual EntityList<SampleEntity> SampleQuery(SampleQueryQueryParameters args)
        {
            return SampleQuery(args, false);
        }
        public virtual EntityList<SampleEntity> SampleQuery(SampleQueryQueryParameters args, bool ignoreCaches)
        {
            EntityList<SampleEntity> ret;
            if (args == null) args = new SampleQueryQueryParameters();
            if (args.GetAuditFields!=null&&args.GetAuditFields.Value) 
                ret = this.GetCustomList("[dbo].[SampleEntitySampleQuery]", ignoreCaches, true);
            else
                ret = this.GetCustomList("[dbo].[SampleEntitySampleQueryWithoutAuditFields]", ignoreCaches, false);
            return ret;
        }
        public virtual EntityList<SampleEntity> SampleQueryList()
        {
            return SampleQueryList(null, false);
        }
        public virtual EntityList<SampleEntity> SampleQueryList(bool? GetAuditFields)
        {
            return SampleQueryList(GetAuditFields, false);
        }
        public virtual EntityList<SampleEntity> SampleQueryList(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<SampleEntity> ret;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                ret = this.GetCustomList("[dbo].[SampleEntitySampleQueryList]", ignoreCaches, true);
            else
                ret = this.GetCustomList("[dbo].[SampleEntitySampleQueryListWithoutAuditFields]", ignoreCaches, false);
            return ret;
        }
        public virtual SampleEntity SampleQuerySingle()
        {
            return SampleQuerySingle(null, false);
        }
        public virtual SampleEntity SampleQuerySingle(bool? GetAuditFields)
        {
            return SampleQuerySingle(GetAuditFields, false);
        }
        public virtual SampleEntity SampleQuerySingle(bool? GetAuditFields, bool ignoreCaches)
        {
            SampleEntity ret;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                ret = this.GetCustom("[dbo].[SampleEntitySampleQuerySingle]", ignoreCaches, true);
            else
                ret = this.GetCustom("[dbo].[SampleEntitySampleQuerySingleWithoutAuditFields]", ignoreCaches, false);
            return ret;
        }
        public override SampleEntity GetById(long Id)
        {
            return GetById(Id, null, false);
        }
        public override SampleEntity GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        public override SampleEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            SampleEntity ret;
            var p = new RepositoryParameterCollection();
            p.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                ret = this.GetCustom(p, "[dbo].[SampleEntityGetById]", ignoreCaches, true);
            else
                ret = this.GetCustom(p, "[dbo].[SampleEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
            return ret;
        }
        public virtual EntityList<SampleEntity> GetAll()
        {
            return GetAll(null, false);
        }
        public virtual EntityList<SampleEntity> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        public virtual EntityList<SampleEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<SampleEntity> ret;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                ret = this.GetCustomList("[dbo].[SampleEntityGetAll]", ignoreCaches, true);
            else
                ret = this.GetCustomList("[dbo].[SampleEntityGetAllWithoutAuditFields]", ignoreCaches, false);
            return ret;
        }
        public virtual EntityList<SampleEntity> BulkLoad(EntityIdListDataRecord SampleEntityIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(SampleEntityIds, StartIdx, EndIdx, null, false);
        }
        public virtual EntityList<SampleEntity> BulkLoad(EntityIdListDataRecord SampleEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(SampleEntityIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        public virtual EntityList<SampleEntity> BulkLoad(EntityIdListDataRecord SampleEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<SampleEntity> ret;
            var p = new RepositoryParameterCollection();
            p.AddInParameter("SampleEntityIds", DbType.Object, GetDbValue(SampleEntityIds));
            if (SampleEntityIds==null) p.Last().Value = null;
            p.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue? StartIdx:1,false));
            p.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue? EndIdx:long.MaxValue,false));
                if (GetAuditFields.HasValue && GetAuditFields.Value)
                    ret = GetCustomList(p, "[dbo].[SampleEntityBulkLoad]", ignoreCaches, true, null);
                else
                    ret = GetCustomList(p, "[dbo].[SampleEntityBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            return ret;
        }
        #endregion Specific to the Entity
    }
}
