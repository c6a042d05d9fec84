using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class AggregationAttributesEntityRepositoryGenerated : EntityRepository<AggregationAttributesEntity>
    {
        public AggregationAttributesEntityRepositoryGenerated(string databaseName) : base(databaseName)
        {
        }

        public const string PROC_INSERT = "dbo.AggregationAttributesEntityInsert";
        public const string PROC_UPDATE = "dbo.AggregationAttributesEntityUpdate";
        public const string PROC_DELETE = "dbo.AggregationAttributesEntityDelete";
        protected override string InsertProc { get => PROC_INSERT; }

        protected override string UpdateProc { get => PROC_UPDATE; }

        protected override string DeleteProc { get => PROC_DELETE; }

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var objectlist = new List<string>();
            return objectlist;
        }

        private void AddCommonParameters(DbCommand command, AggregationAttributesEntity entity, int mode)
        {
            if (mode == 2)//update
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Aggregation", DbType.Int64, GetDbValue(entity.AggregationId));
            Database.AddInParameter(command, "NullableAggregation", DbType.Int64, GetDbValue(entity.NullableAggregationId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        #region Insert, update , delete

        protected override void AddInsertParameters(DbCommand command, AggregationAttributesEntity entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, AggregationAttributesEntity entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, AggregationAttributesEntity entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(AggregationAttributesEntity entity)
        {
        }

        protected override void OnBeforeUpdate(AggregationAttributesEntity entity)
        {
        }

        protected override void InsertChildren(AggregationAttributesEntity entity)
        {
            if (entity.AggregationListFilled || entity.AggregationListAddedIdsFilled)
            {
                AggregationEntity.Repository.SaveAggregationList(entity.Id, entity.AggregationListIds, "[dbo].[AggregationAttributesEntityAggregationListBulkCUD]");
            }

            if (entity.NullableAggregationListFilled || entity.NullableAggregationListAddedIdsFilled)
            {
                AggregationEntity.Repository.SaveAggregationList(entity.Id, entity.NullableAggregationListIds, "[dbo].[AggregationAttributesEntityNullableAggregationListBulkCUD]");
            }
        }

        public override void UpdateChildrenReference(AggregationAttributesEntity entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(AggregationAttributesEntity entity)
        {
            if (entity.AggregationListFilled || entity.AggregationListRemovedIdsFilled)
            {
                AggregationEntity.Repository.SaveAggregationList(entity.Id, entity.AggregationListIds, "[dbo].[AggregationAttributesEntityAggregationListBulkCUD]");
            }

            if (entity.NullableAggregationListFilled || entity.NullableAggregationListRemovedIdsFilled)
            {
                AggregationEntity.Repository.SaveAggregationList(entity.Id, entity.NullableAggregationListIds, "[dbo].[AggregationAttributesEntityNullableAggregationListBulkCUD]");
            }
        }

        protected override void DeleteChildren(AggregationAttributesEntity entity)
        {
            if (entity.AggregationListIds.Count > 0 || entity.AggregationListRemovedIdsFilled)
            {
                entity.AggregationListIds.Clear();
                AggregationEntity.Repository.SaveAggregationList(entity.Id, entity.AggregationListIds, "[dbo].[AggregationAttributesEntityAggregationListBulkCUD]");
            }

            if (entity.NullableAggregationListIds.Count > 0 || entity.NullableAggregationListRemovedIdsFilled)
            {
                entity.NullableAggregationListIds.Clear();
                AggregationEntity.Repository.SaveAggregationList(entity.Id, entity.NullableAggregationListIds, "[dbo].[AggregationAttributesEntityNullableAggregationListBulkCUD]");
            }
        }
        #endregion

        #region bulk cud


        protected override InsertTable<AggregationAttributesEntity> CreateInsertTable()
        {
            return new AggregationAttributesEntityInsertTable();
        }

        protected override UpdateTable<AggregationAttributesEntity> CreateUpdateTable()
        {
            return new AggregationAttributesEntityUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[AggregationAttributesEntityBulkCUD]";
        }
        #endregion

        public override AggregationAttributesEntity GetById(long Id) { return GetById(Id, null, ignoreCaches: false); }
        public override AggregationAttributesEntity GetById(long Id, bool? GetAuditFields) { return GetById(Id, GetAuditFields, ignoreCaches: false); }
        public override AggregationAttributesEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            AggregationAttributesEntity item;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                item = GetCustom(parameters, "[dbo].[AggregationAttributesEntityGetById]", ignoreCaches: ignoreCaches, fillAuditFields: true);
            }
            else
            {
                item = GetCustom(parameters, "[dbo].[AggregationAttributesEntityGetByIdWithoutAuditFields]", ignoreCaches: ignoreCaches, fillAuditFields: false);
            }
            return item;
        }

        public virtual EntityList<AggregationAttributesEntity> GetByAggregation(long AggregationId) { return GetByAggregation(AggregationId, null, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> GetByAggregation(long AggregationId, bool? GetAuditFields) { return GetByAggregation(AggregationId, GetAuditFields, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> GetByAggregation(long AggregationId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AggregationAttributesEntity> items;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AggregationId", DbType.Int64, GetDbValue(AggregationId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                items = GetCustomList(parameters, "[dbo].[AggregationAttributesEntityGetByAggregation]", ignoreCaches: ignoreCaches, fillAuditFields: true);
            }
            else
            {
                items = GetCustomList(parameters, "[dbo].[AggregationAttributesEntityGetByAggregationWithoutAuditFields]", ignoreCaches: ignoreCaches, fillAuditFields: false);
            }
            return items;
        }

        public virtual EntityList<AggregationAttributesEntity> GetByNullableAggregation(long NullableAggregationId) { return GetByNullableAggregation(NullableAggregationId, null, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> GetByNullableAggregation(long NullableAggregationId, bool? GetAuditFields) { return GetByNullableAggregation(NullableAggregationId, GetAuditFields, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> GetByNullableAggregation(long NullableAggregationId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AggregationAttributesEntity> items;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("NullableAggregationId", DbType.Int64, GetDbValue(NullableAggregationId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                items = GetCustomList(parameters, "[dbo].[AggregationAttributesEntityGetByNullableAggregation]", ignoreCaches: ignoreCaches, fillAuditFields: true);
            }
            else
            {
                items = GetCustomList(parameters, "[dbo].[AggregationAttributesEntityGetByNullableAggregationWithoutAuditFields]", ignoreCaches: ignoreCaches, fillAuditFields: false);
            }
            return items;
        }

        //by repeating list	

        public virtual EntityList<AggregationEntity> ByAggregationAttributesEntityAggregationList(long AggregationAttributesEntityId) { return ByAggregationAttributesEntityAggregationList(AggregationAttributesEntityId, null, ignoreCaches: false); }
        public virtual EntityList<AggregationEntity> ByAggregationAttributesEntityAggregationList(long AggregationAttributesEntityId, bool? GetAuditFields) { return ByAggregationAttributesEntityAggregationList(AggregationAttributesEntityId, GetAuditFields, ignoreCaches: false); }
        public virtual EntityList<AggregationEntity> ByAggregationAttributesEntityAggregationList(long AggregationAttributesEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AggregationEntity> items;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AggregationAttributesEntityId", DbType.Int64, GetDbValue(AggregationAttributesEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                items = AggregationEntity.Repository.GetCustomList(parameters, "[dbo].[AggregationAttributesEntityByAggregationAttributesEntityAggregationList]", ignoreCaches: ignoreCaches, fillAuditFields: true);
            }
            else
            {
                items = AggregationEntity.Repository.GetCustomList(parameters, "[dbo].[AggregationAttributesEntityByAggregationAttributesEntityAggregationListWithoutAuditFields]", ignoreCaches: ignoreCaches, fillAuditFields: false);
            }
            return items;
        }

        //by list	
        public virtual EntityList<AggregationAttributesEntity> ByAggregationList(long AggregationEntityId) { return ByAggregationList(AggregationEntityId, null, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> ByAggregationList(long AggregationEntityId, bool? GetAuditFields) { return ByAggregationList(AggregationEntityId, GetAuditFields, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> ByAggregationList(long AggregationEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AggregationAttributesEntity> items;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AggregationEntityId", DbType.Int64, GetDbValue(AggregationEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                items = GetCustomList(parameters, "[dbo].[AggregationAttributesEntityByAggregationList]", ignoreCaches: ignoreCaches, fillAuditFields: true);
            }
            else
            {
                items = GetCustomList(parameters, "[dbo].[AggregationAttributesEntityByAggregationListWithoutAuditFields]", ignoreCaches: ignoreCaches, fillAuditFields: false);
            }
            return items;
        }

        //by repeating list	

        public virtual EntityList<AggregationEntity> ByAggregationAttributesEntityNullableAggregationList(long AggregationAttributesEntityId) { return ByAggregationAttributesEntityNullableAggregationList(AggregationAttributesEntityId, null, ignoreCaches: false); }
        public virtual EntityList<AggregationEntity> ByAggregationAttributesEntityNullableAggregationList(long AggregationAttributesEntityId, bool? GetAuditFields) { return ByAggregationAttributesEntityNullableAggregationList(AggregationAttributesEntityId, GetAuditFields, ignoreCaches: false); }
        public virtual EntityList<AggregationEntity> ByAggregationAttributesEntityNullableAggregationList(long AggregationAttributesEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AggregationEntity> items;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AggregationAttributesEntityId", DbType.Int64, GetDbValue(AggregationAttributesEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                items = AggregationEntity.Repository.GetCustomList(parameters, "[dbo].[AggregationAttributesEntityByAggregationAttributesEntityNullableAggregationList]", ignoreCaches: ignoreCaches, fillAuditFields: true);
            }
            else
            {
                items = AggregationEntity.Repository.GetCustomList(parameters, "[dbo].[AggregationAttributesEntityByAggregationAttributesEntityNullableAggregationListWithoutAuditFields]", ignoreCaches: ignoreCaches, fillAuditFields: false);
            }
            return items;
        }

        //by list	
        public virtual EntityList<AggregationAttributesEntity> ByNullableAggregationList(long AggregationEntityId) { return ByNullableAggregationList(AggregationEntityId, null, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> ByNullableAggregationList(long AggregationEntityId, bool? GetAuditFields) { return ByNullableAggregationList(AggregationEntityId, GetAuditFields, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> ByNullableAggregationList(long AggregationEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AggregationAttributesEntity> items;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AggregationEntityId", DbType.Int64, GetDbValue(AggregationEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                items = GetCustomList(parameters, "[dbo].[AggregationAttributesEntityByNullableAggregationList]", ignoreCaches: ignoreCaches, fillAuditFields: true);
            }
            else
            {
                items = GetCustomList(parameters, "[dbo].[AggregationAttributesEntityByNullableAggregationListWithoutAuditFields]", ignoreCaches: ignoreCaches, fillAuditFields: false);
            }
            return items;
        }

        public virtual EntityList<AggregationAttributesEntity> GetAll() { return GetAll(null, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> GetAll(bool? GetAuditFields) { return GetAll(GetAuditFields, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AggregationAttributesEntity> items;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                items = GetCustomList("[dbo].[AggregationAttributesEntityGetAll]", ignoreCaches: ignoreCaches, fillAuditFields: true);
            }
            else
            {
                items = GetCustomList("[dbo].[AggregationAttributesEntityGetAllWithoutAuditFields]", ignoreCaches: ignoreCaches, fillAuditFields: false);
            }
            return items;
        }

        public virtual EntityList<AggregationAttributesEntity> BulkLoad(EntityIdListDataRecord AggregationAttributesEntityIds, long? StartIdx, long? EndIdx)
        { return BulkLoad(AggregationAttributesEntityIds, StartIdx, EndIdx, null, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> BulkLoad(EntityIdListDataRecord AggregationAttributesEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        { return BulkLoad(AggregationAttributesEntityIds, StartIdx, EndIdx, GetAuditFields, ignoreCaches: false); }
        public virtual EntityList<AggregationAttributesEntity> BulkLoad(EntityIdListDataRecord AggregationAttributesEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AggregationAttributesEntity> items;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AggregationAttributesEntityIds", DbType.Object, GetDbValue(AggregationAttributesEntityIds));
            if (AggregationAttributesEntityIds == null)
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                items = GetCustomList(parameters, "[dbo].[AggregationAttributesEntityBulkLoad]", ignoreCaches: ignoreCaches, fillAuditFields: true);
            }
            else
            {
                items = GetCustomList(parameters, "[dbo].[AggregationAttributesEntityBulkLoadWithoutAuditFields]", ignoreCaches: ignoreCaches, fillAuditFields: false);
            }
            return items;
        }
    }
}
