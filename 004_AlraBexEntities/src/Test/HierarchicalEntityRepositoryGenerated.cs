/*This code was generated automatically. Changes will be lost when re-generated*/
namespace AlraBex.Entities.Test
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Common;

    /// <summary>
    /// There are no comments for AlraBex.Entities.Test.HierarchicalEntity in the schema.
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class HierarchicalEntityRepositoryGenerated: EntityRepository<HierarchicalEntity>
    {
        public const string PROC_INSERT = "dbo.HierarchicalEntityInsert";
        
        public const string PROC_UPDATE = "dbo.HierarchicalEntityUpdate";
        
        public const string PROC_DELETE = "dbo.HierarchicalEntityDelete";
        
        
	    public HierarchicalEntityRepositoryGenerated(string databaseName) : base(databaseName)
        {
        }
        
        protected override string InsertProc 
        {
            get { return PROC_INSERT; }
        }
		
        protected override string UpdateProc 
        {
	        get { return PROC_UPDATE; }
        }
		
        protected override string DeleteProc 
        {
	        get { return PROC_DELETE; }
        }
        
        public override List<string> getObjectNamesWhichHaveReferences2me() 
        {
            List<string> overallInvolvedObjectsList = new List<string>(); 
            return overallInvolvedObjectsList;
        }
        
        private void AddCommonParameters(DbCommand command, HierarchicalEntity entity, int mode) 
        {
            if (mode == 2) 
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
			
            Database.AddInParameter(command, "AgrChild", DbType.Int64, GetDbValue(entity.AgrChildId));
			
            Database.AddInParameter(command, "ReqAgrChild", DbType.Int64, GetDbValue(entity.ReqAgrChildId));
			
            Database.AddInParameter(command, "HierarchicalEntityChildren", DbType.Int64, GetDbValue(entity.HierarchicalEntityChildrenId));
			
            Database.AddInParameter(command, "HierarchicalEntityChild", DbType.Int64, GetDbValue(entity.HierarchicalEntityChildId));
			
            Database.AddInParameter(command, "HierarchicalEntityReqChild", DbType.Int64, GetDbValue(entity.HierarchicalEntityReqChildId));
            
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        
        protected override void AddInsertParameters(DbCommand command, HierarchicalEntity entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        
        protected override void AddUpdateParameters(DbCommand command, HierarchicalEntity entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        
        protected override void AddDeleteParameters(DbCommand command, HierarchicalEntity entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        
        protected override void OnBeforeInsert(HierarchicalEntity entity)
        {
        }
        
        protected override void OnBeforeUpdate(HierarchicalEntity entity)
        {
        }
        
        protected override void InsertChildren(HierarchicalEntity entity) 
        {
            if (entity.ChildrenFilled) 
            {
                HierarchicalEntityGenerated.Repository.Save(entity.Children);
            }
			
            if (entity.ChildFilled) 
            {
				entity.Child.Persist();
            }
			
            if (entity.ReqChildFilled) 
            {
				entity.ReqChild.Persist();
            }
			
            if (entity.AgrChildrenFilled || entity.AgrChildrenAddedIdsFilled) 
            {
                HierarchicalEntityGenerated.Repository.SaveAggregationList(entity.Id, entity.AgrChildrenIds, "[dbo].[HierarchicalEntityAgrChildrenBulkCUD]");
            }
        }
		
        public override void UpdateChildrenReference(HierarchicalEntity entity) 
        {
            base.UpdateChildrenReference(entity);
            
            if (entity.ChildrenFilled) 
            {
                foreach (HierarchicalEntity child in entity.Children) 
                {
                    child.HierarchicalEntityChildrenId = entity.Id; 
                }
            }
			
            if (entity.ChildFilled) 
            {
                entity.Child.HierarchicalEntityChildId = entity.Id; 
            }
			
            if (entity.ReqChildFilled) 
            {
                entity.ReqChild.HierarchicalEntityReqChildId = entity.Id; 
            }
        }
        
        protected override void UpdateChildren(HierarchicalEntity entity) 
        {            
            if (entity.ChildrenFilled || entity.ChildrenRemovedIdsFilled) 
            {
                HierarchicalEntityGenerated.Repository.Save(entity.Children);
            }
			
            if (entity.ChildFilled) 
            {
				entity.Child.Persist();
            }
			
            if (entity.ReqChildFilled) 
            {
				entity.ReqChild.Persist();
            }
			
            if (entity.AgrChildrenFilled || entity.AgrChildrenRemovedIdsFilled) 
            {
                HierarchicalEntityGenerated.Repository.SaveAggregationList(entity.Id, entity.AgrChildrenIds, "[dbo].[HierarchicalEntityAgrChildrenBulkCUD]");
            }
        }
        
        protected override void DeleteChildren(HierarchicalEntity entity)
        {
            if (entity != null && entity.Children != null && entity.Children.Count > 0)
            {
                entity.Children.Clear();
                HierarchicalEntityGenerated.Repository.Save(entity.Children);
            }
            
            if (entity.Child != null) 
            {
                entity.Child.Delete();
            }
            
            if (entity.ReqChild != null) 
            {
                entity.ReqChild.Delete();
            }
			
            if (entity.AgrChildrenIds.Count > 0 || entity.AgrChildrenRemovedIdsFilled) 
            {
                entity.AgrChildrenIds.Clear();
                HierarchicalEntityGenerated.Repository.SaveAggregationList(entity.Id, entity.AgrChildrenIds, "[dbo].[HierarchicalEntityAgrChildrenBulkCUD]");
            }
        }
        
        protected override InsertTable<HierarchicalEntity> CreateInsertTable()
        {
            return new HierarchicalEntityInsertTable();
        }
        
        protected override UpdateTable<HierarchicalEntity> CreateUpdateTable()
        {
            return new HierarchicalEntityUpdateTable();
        }
        
        protected override string GetCUDProcedureName()
        {
	        return "[dbo].[HierarchicalEntityBulkCUD]"; 
        }
        
        public override HierarchicalEntity GetById(long Id)
        {
            return GetById(Id, default(bool?), false);
        }
        
        public override HierarchicalEntity GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        public override HierarchicalEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            HierarchicalEntity result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[HierarchicalEntityGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[HierarchicalEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        public virtual EntityList<HierarchicalEntity> ByHierarchicalEntityChildren(long HierarchicalEntityId)
        {
            return ByHierarchicalEntityChildren(HierarchicalEntityId, default(bool?), false);
        }
        
        public virtual EntityList<HierarchicalEntity> ByHierarchicalEntityChildren(long HierarchicalEntityId, bool? GetAuditFields)
        {
            return ByHierarchicalEntityChildren(HierarchicalEntityId, GetAuditFields, false);
        }
        
        public virtual EntityList<HierarchicalEntity> ByHierarchicalEntityChildren(long HierarchicalEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<HierarchicalEntity> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("HierarchicalEntityId", DbType.Int64, GetDbValue(HierarchicalEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityByHierarchicalEntityChildren]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityByHierarchicalEntityChildrenWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        public virtual HierarchicalEntity ByHierarchicalEntityChild(long HierarchicalEntityId)
        {
            return ByHierarchicalEntityChild(HierarchicalEntityId, default(bool?), false);
        }
        
        public virtual HierarchicalEntity ByHierarchicalEntityChild(long HierarchicalEntityId, bool? GetAuditFields)
        {
            return ByHierarchicalEntityChild(HierarchicalEntityId, GetAuditFields, false);
        }
        
        public virtual HierarchicalEntity ByHierarchicalEntityChild(long HierarchicalEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            HierarchicalEntity result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("HierarchicalEntityId", DbType.Int64, GetDbValue(HierarchicalEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[HierarchicalEntityByHierarchicalEntityChild]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[HierarchicalEntityByHierarchicalEntityChildWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        public virtual HierarchicalEntity ByHierarchicalEntityReqChild(long HierarchicalEntityId)
        {
            return ByHierarchicalEntityReqChild(HierarchicalEntityId, default(bool?), false);
        }
        
        public virtual HierarchicalEntity ByHierarchicalEntityReqChild(long HierarchicalEntityId, bool? GetAuditFields)
        {
            return ByHierarchicalEntityReqChild(HierarchicalEntityId, GetAuditFields, false);
        }
        
        public virtual HierarchicalEntity ByHierarchicalEntityReqChild(long HierarchicalEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            HierarchicalEntity result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("HierarchicalEntityId", DbType.Int64, GetDbValue(HierarchicalEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustom(parameters, "[dbo].[HierarchicalEntityByHierarchicalEntityReqChild]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[HierarchicalEntityByHierarchicalEntityReqChildWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        public virtual EntityList<HierarchicalEntity> ByHierarchicalEntityAgrChildren(long HierarchicalEntityId)
        {
            return ByHierarchicalEntityAgrChildren(HierarchicalEntityId, default(bool?), false);
        }
        
        public virtual EntityList<HierarchicalEntity> ByHierarchicalEntityAgrChildren(long HierarchicalEntityId, bool? GetAuditFields)
        {
            return ByHierarchicalEntityAgrChildren(HierarchicalEntityId, GetAuditFields, false);
        }
        
        public virtual EntityList<HierarchicalEntity> ByHierarchicalEntityAgrChildren(long HierarchicalEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<HierarchicalEntity> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("HierarchicalEntityId", DbType.Int64, GetDbValue(HierarchicalEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityByHierarchicalEntityAgrChildren]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityByHierarchicalEntityAgrChildrenWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        public virtual EntityList<HierarchicalEntity> ByAgrChildren(long HierarchicalEntityId)
        {
            return ByAgrChildren(HierarchicalEntityId, default(bool?), false);
        }
        
        public virtual EntityList<HierarchicalEntity> ByAgrChildren(long HierarchicalEntityId, bool? GetAuditFields)
        {
            return ByAgrChildren(HierarchicalEntityId, GetAuditFields, false);
        }
        
        public virtual EntityList<HierarchicalEntity> ByAgrChildren(long HierarchicalEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<HierarchicalEntity> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("HierarchicalEntityId", DbType.Int64, GetDbValue(HierarchicalEntityId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityByAgrChildren]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityByAgrChildrenWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }

        public virtual EntityList<HierarchicalEntity> GetByAgrChild(long AgrChildId)
        {
            return GetByAgrChild(AgrChildId, default(bool?), false);
        }
        
        public virtual EntityList<HierarchicalEntity> GetByAgrChild(long AgrChildId, bool? GetAuditFields)
        {
            return GetByAgrChild(AgrChildId, GetAuditFields, false);
        }
        
        public virtual EntityList<HierarchicalEntity> GetByAgrChild(long AgrChildId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<HierarchicalEntity> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AgrChildId", DbType.Int64, GetDbValue(AgrChildId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityGetByAgrChild]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityGetByAgrChildWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }

        public virtual EntityList<HierarchicalEntity> GetByReqAgrChild(long ReqAgrChildId)
        {
            return GetByReqAgrChild(ReqAgrChildId, default(bool?), false);
        }
        
        public virtual EntityList<HierarchicalEntity> GetByReqAgrChild(long ReqAgrChildId, bool? GetAuditFields)
        {
            return GetByReqAgrChild(ReqAgrChildId, GetAuditFields, false);
        }
        
        public virtual EntityList<HierarchicalEntity> GetByReqAgrChild(long ReqAgrChildId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<HierarchicalEntity> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ReqAgrChildId", DbType.Int64, GetDbValue(ReqAgrChildId));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityGetByReqAgrChild]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityGetByReqAgrChildWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        //entity specific select methods: 
        
        public virtual EntityList<HierarchicalEntity> GetAll()
        {
            return GetAll(default(bool?), false);
        }
        
        public virtual EntityList<HierarchicalEntity> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        
        public virtual EntityList<HierarchicalEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<HierarchicalEntity> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList("[dbo].[HierarchicalEntityGetAll]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList("[dbo].[HierarchicalEntityGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
        
        //procSelect: HierarchicalEntityBulkLoad
        public virtual EntityList<HierarchicalEntity> BulkLoad(EntityIdListDataRecord HierarchicalEntityIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(HierarchicalEntityIds, StartIdx, EndIdx, default(bool?), false);
        }
        
        //procSelect: HierarchicalEntityBulkLoad
        public virtual EntityList<HierarchicalEntity> BulkLoad(EntityIdListDataRecord HierarchicalEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(HierarchicalEntityIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        
        //procSelect: HierarchicalEntityBulkLoad
        public virtual EntityList<HierarchicalEntity> BulkLoad(EntityIdListDataRecord HierarchicalEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<HierarchicalEntity> result;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("HierarchicalEntityIds", DbType.Object, GetDbValue(HierarchicalEntityIds));
            if (HierarchicalEntityIds == null) 
            {
                parameters.Last().Value = null; //HACK: workaround for creating parameters for function which accept UDTT.
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityBulkLoad]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(parameters, "[dbo].[HierarchicalEntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }
    }
}
