namespace AlraBex.Entities.Test
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Xml.Serialization;
	using System.Linq;
	using System.Linq.Expressions;
	using System.CodeDom.Compiler;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using System.Data.SqlTypes;
	
	using AlraBex.Entities.Test;
	
	#region RootEntityRepositoryGenerated
	
	/// <summary>
	/// RootEntityRepositoryGenerated
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class RootEntityRepositoryGenerated : EntityRepository<RootEntity>
	{
		#region Constants
		public const string PROC_INSERT = "dbo.RootEntityInsert";
		public const string PROC_UPDATE = "dbo.RootEntityUpdate";
		public const string PROC_DELETE = "dbo.RootEntityDelete";
        #endregion
        
        #region Constructors
        public RootEntityRepositoryGenerated(string databaseName) 
		: base(databaseName)
		{
		}
		#endregion
		
		#region Abstract Members Implementations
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
        
		public override List<string> getObjectNamesWhichHaveReferences2me() {
			List<string> referrers = new List<string>() { };
			return referrers;
		}
		
		private void AddCommonParameters(DbCommand command, RootEntity entity, int mode)
		{
			if(mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			
			Database.AddInParameter(command, "SimpleAggregation", DbType.Int64, GetDbValue(entity.SimpleAggregationId));
			
			Database.AddInParameter(command, "SimpleNullableAggregation", DbType.Int64, GetDbValue(entity.SimpleNullableAggregationId));
			
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		protected override void AddInsertParameters(DbCommand command, RootEntity entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, RootEntity entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, RootEntity entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		protected override void OnBeforeInsert(RootEntity entity)
		{
		}

		protected override void OnBeforeUpdate(RootEntity entity)
		{
		}
		
		protected override void InsertChildren(RootEntity entity)
		{
			if(entity.ListAggregationFilled || entity.ListAggregationAddedIdsFilled)
			{
				AggregatedEntity.Repository.SaveAggregationList (
					entity.Id, 
					entity.ListAggregationIds, 
					"[dbo].[RootEntityListAggregationBulkCUD]");
			}
			
			if(entity.ListNullableAggregationFilled || entity.ListNullableAggregationAddedIdsFilled)
			{
				AggregatedEntity.Repository.SaveAggregationList (
					entity.Id, 
					entity.ListNullableAggregationIds, 
					"[dbo].[RootEntityListNullableAggregationBulkCUD]");
			}
			
			if(entity.SimpleCompositionFilled)
			{
				entity.SimpleComposition.Persist();
			}
			
			if(entity.SimpleNullableCompositionFilled)
			{
				entity.SimpleNullableComposition.Persist();
			}
			
			if(entity.ListCompositionFilled)
			{
				ChildEntityList.Repository.Save(entity.ListComposition);
			}
			
			if(entity.ListNullableCompositionFilled)
			{
				ChildEntity.Repository.Save(entity.ListNullableComposition);
			}
			
        }


		public override void UpdateChildrenReference(RootEntity entity)
		{
			base.UpdateChildrenReference(entity);
            
            
			if(entity.SimpleCompositionFilled)
			{
				entity.SimpleComposition.RootEntitySimpleCompositionId = entity.Id;
				
			}
			
			if(entity.SimpleNullableCompositionFilled)
			{
				entity.SimpleNullableComposition.RootEntitySimpleNullableCompositionId = entity.Id;
				
			}
			
			if(entity.ListCompositionFilled)
			{
				foreach(ChildEntityList item in entity.ListComposition)
				{
				  item.RootEntityListCompositionId = entity.Id;
				}
			}
			
			if(entity.ListNullableCompositionFilled)
			{
				foreach(ChildEntity item in entity.ListNullableComposition)
				{
				  item.RootEntityListNullableCompositionId = entity.Id;
				}
			}
			
		}
		
		protected override void UpdateChildren(RootEntity entity)
		{
			if(entity.ListAggregationFilled || entity.ListAggregationRemovedIdsFilled)
			{
				AggregatedEntity.Repository.SaveAggregationList (
					entity.Id, 
					entity.ListAggregationIds, 
					"[dbo].[RootEntityListAggregationBulkCUD]");
			}
			
			if(entity.ListNullableAggregationFilled || entity.ListNullableAggregationRemovedIdsFilled)
			{
				AggregatedEntity.Repository.SaveAggregationList (
					entity.Id, 
					entity.ListNullableAggregationIds, 
					"[dbo].[RootEntityListNullableAggregationBulkCUD]");
			}
			
			if(entity.SimpleCompositionFilled)
			{
				entity.SimpleComposition.Persist();
			}
			
			if(entity.SimpleNullableCompositionFilled)
			{
				entity.SimpleNullableComposition.Persist();
			}
			
			if(entity.ListCompositionFilled || entity.ListCompositionRemovedIdsFilled)
			{
				ChildEntityList.Repository.Save(entity.ListComposition);
			}
			
			if(entity.ListNullableCompositionFilled || entity.ListNullableCompositionRemovedIdsFilled)
			{
				ChildEntity.Repository.Save(entity.ListNullableComposition);
			}
			
        }
		
		protected override void DeleteChildren(RootEntity entity)
		{
			if (entity.ListAggregationIds.Count > 0 || entity.ListAggregationRemovedIdsFilled)
			{
				entity.ListAggregationIds.Clear();
				AggregatedEntity.Repository.SaveAggregationList (
					entity.Id, 
					entity.ListAggregationIds, 
					"[dbo].[RootEntityListAggregationBulkCUD]");
			}
			
			if (entity.ListNullableAggregationIds.Count > 0 || entity.ListNullableAggregationRemovedIdsFilled)
			{
				entity.ListNullableAggregationIds.Clear();
				AggregatedEntity.Repository.SaveAggregationList (
					entity.Id, 
					entity.ListNullableAggregationIds, 
					"[dbo].[RootEntityListNullableAggregationBulkCUD]");
			}
			
			if(entity.SimpleComposition != null)
			{
				entity.SimpleComposition.Delete();
			}
			
			if(entity.SimpleNullableComposition != null)
			{
				entity.SimpleNullableComposition.Delete();
			}
			
			if(entity != null && entity.ListComposition != null && entity.ListComposition.Count > 0)
			{
				entity.ListComposition.Clear();
				ChildEntityList.Repository.Save(entity.ListComposition);
			}
			
			if(entity != null && entity.ListNullableComposition != null && entity.ListNullableComposition.Count > 0)
			{
				entity.ListNullableComposition.Clear();
				ChildEntity.Repository.Save(entity.ListNullableComposition);
			}
			
        }
		
		protected override InsertTable<RootEntity> CreateInsertTable()
		{
			return new RootEntityInsertTable();
		}
		
		protected override UpdateTable<RootEntity> CreateUpdateTable()
		{
			return new RootEntityUpdateTable();
		}
		
		protected override string GetCUDProcedureName()
		{
			return "[dbo].[RootEntityBulkCUD]";
		}
		#endregion
        #region JoinTest
        
		/// <summary>
		/// JoinTest
		/// </summary>
		/// <param name="rootEntId">The RootEntId parameter of type System.String.</param>
		public virtual PagedList<JoinTestQueryResultSet> JoinTest(string rootEntId)
		{
			return JoinTest(rootEntId, false);
		}
		
		/// <summary>
		/// JoinTest
		/// </summary>
		/// <param name="rootEntId">The RootEntId parameter of type System.String.</param>
		/// <param name="ignoreCaches">Indicates whether cache should be ignored while getting entity.</param>
		public virtual PagedList<JoinTestQueryResultSet> JoinTest(string rootEntId, bool ignoreCaches)
		{	
			PagedList<JoinTestQueryResultSet> returnValue;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("rootEntId", DbType.String, GetDbValue(rootEntId));
			
			returnValue = GetCustomList<JoinTestQueryResultSet>(
				parameters,
				"[dbo].[RootEntityJoinTest]",
				ignoreCaches);
					
			return returnValue;
		}
		#endregion JoinTest

		#region GetById
        public override RootEntity GetById(long Id)
		{
			return GetById(Id, default(bool?), false);
		}
		
		public override RootEntity GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		
		public override RootEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{	
			RootEntity returnValue;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				returnValue = GetCustom(parameters,
					"[dbo].[RootEntityGetById]",
					ignoreCaches,
					true);
				
			} else {
				returnValue = GetCustom(parameters,
					"[dbo].[RootEntityGetByIdWithoutAuditFields]",
					ignoreCaches,
					false);
				
			}
					
			return returnValue;
		}
		#endregion GetById
		#region GetBySimpleAggregation
        
		public virtual EntityList<RootEntity> GetBySimpleAggregation(long SimpleAggregationId)
		{
			return GetBySimpleAggregation(SimpleAggregationId, default(bool?), false);
		}
		
		public virtual EntityList<RootEntity> GetBySimpleAggregation(long SimpleAggregationId, bool? GetAuditFields)
		{
			return GetBySimpleAggregation(SimpleAggregationId, GetAuditFields, false);
		}
		
		public virtual EntityList<RootEntity> GetBySimpleAggregation(long SimpleAggregationId, bool? GetAuditFields, bool ignoreCaches)
		{	
			EntityList<RootEntity> returnValue;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("SimpleAggregationId", DbType.Int64, GetDbValue(SimpleAggregationId));
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				returnValue = GetCustomList(parameters,
					"[dbo].[RootEntityGetBySimpleAggregation]",
					ignoreCaches,
					true);
			} else {
				returnValue = GetCustomList(parameters,
					"[dbo].[RootEntityGetBySimpleAggregationWithoutAuditFields]",
					ignoreCaches,
					false);
			}
					
			return returnValue;
		}
		#endregion GetBySimpleAggregation
		#region GetBySimpleNullableAggregation
        
		public virtual EntityList<RootEntity> GetBySimpleNullableAggregation(long SimpleNullableAggregationId)
		{
			return GetBySimpleNullableAggregation(SimpleNullableAggregationId, default(bool?), false);
		}
		
		public virtual EntityList<RootEntity> GetBySimpleNullableAggregation(long SimpleNullableAggregationId, bool? GetAuditFields)
		{
			return GetBySimpleNullableAggregation(SimpleNullableAggregationId, GetAuditFields, false);
		}
		
		public virtual EntityList<RootEntity> GetBySimpleNullableAggregation(long SimpleNullableAggregationId, bool? GetAuditFields, bool ignoreCaches)
		{	
			EntityList<RootEntity> returnValue;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("SimpleNullableAggregationId", DbType.Int64, GetDbValue(SimpleNullableAggregationId));
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				returnValue = GetCustomList(parameters,
					"[dbo].[RootEntityGetBySimpleNullableAggregation]",
					ignoreCaches,
					true);
			} else {
				returnValue = GetCustomList(parameters,
					"[dbo].[RootEntityGetBySimpleNullableAggregationWithoutAuditFields]",
					ignoreCaches,
					false);
			}
					
			return returnValue;
		}
		#endregion GetBySimpleNullableAggregation
		#region ByRootEntityListAggregation
        
		public virtual EntityList<AggregatedEntity> ByRootEntityListAggregation(long RootEntityId)
		{
			return ByRootEntityListAggregation(RootEntityId, default(bool?), false);
		}
		
		public virtual EntityList<AggregatedEntity> ByRootEntityListAggregation(long RootEntityId, bool? GetAuditFields)
		{
			return ByRootEntityListAggregation(RootEntityId, GetAuditFields, false);
		}
		
		public virtual EntityList<AggregatedEntity> ByRootEntityListAggregation(long RootEntityId, bool? GetAuditFields, bool ignoreCaches)
		{	
			EntityList<AggregatedEntity> returnValue;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("RootEntityId", DbType.Int64, GetDbValue(RootEntityId));
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				returnValue = AggregatedEntity.Repository.GetCustomList(parameters,
					"[dbo].[RootEntityByRootEntityListAggregation]",
					ignoreCaches,
					true);
			} else {
				returnValue = AggregatedEntity.Repository.GetCustomList(parameters,
					"[dbo].[RootEntityByRootEntityListAggregationWithoutAuditFields]",
					ignoreCaches,
					false);
			}
					
			return returnValue;
		}
		#endregion ByRootEntityListAggregation
		#region ByListAggregation
        
		public virtual EntityList<RootEntity> ByListAggregation(long AggregatedEntityId)
		{
			return ByListAggregation(AggregatedEntityId, default(bool?), false);
		}
		
		public virtual EntityList<RootEntity> ByListAggregation(long AggregatedEntityId, bool? GetAuditFields)
		{
			return ByListAggregation(AggregatedEntityId, GetAuditFields, false);
		}
		
		public virtual EntityList<RootEntity> ByListAggregation(long AggregatedEntityId, bool? GetAuditFields, bool ignoreCaches)
		{	
			EntityList<RootEntity> returnValue;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("AggregatedEntityId", DbType.Int64, GetDbValue(AggregatedEntityId));
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				returnValue = GetCustomList(parameters,
					"[dbo].[RootEntityByListAggregation]",
					ignoreCaches,
					true);
			} else {
				returnValue = GetCustomList(parameters,
					"[dbo].[RootEntityByListAggregationWithoutAuditFields]",
					ignoreCaches,
					false);
			}
					
			return returnValue;
		}
		#endregion ByListAggregation
		#region ByRootEntityListNullableAggregation
        
		public virtual EntityList<AggregatedEntity> ByRootEntityListNullableAggregation(long RootEntityId)
		{
			return ByRootEntityListNullableAggregation(RootEntityId, default(bool?), false);
		}
		
		public virtual EntityList<AggregatedEntity> ByRootEntityListNullableAggregation(long RootEntityId, bool? GetAuditFields)
		{
			return ByRootEntityListNullableAggregation(RootEntityId, GetAuditFields, false);
		}
		
		public virtual EntityList<AggregatedEntity> ByRootEntityListNullableAggregation(long RootEntityId, bool? GetAuditFields, bool ignoreCaches)
		{	
			EntityList<AggregatedEntity> returnValue;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("RootEntityId", DbType.Int64, GetDbValue(RootEntityId));
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				returnValue = AggregatedEntity.Repository.GetCustomList(parameters,
					"[dbo].[RootEntityByRootEntityListNullableAggregation]",
					ignoreCaches,
					true);
			} else {
				returnValue = AggregatedEntity.Repository.GetCustomList(parameters,
					"[dbo].[RootEntityByRootEntityListNullableAggregationWithoutAuditFields]",
					ignoreCaches,
					false);
			}
					
			return returnValue;
		}
		#endregion ByRootEntityListNullableAggregation
		#region ByListNullableAggregation
        
		public virtual EntityList<RootEntity> ByListNullableAggregation(long AggregatedEntityId)
		{
			return ByListNullableAggregation(AggregatedEntityId, default(bool?), false);
		}
		
		public virtual EntityList<RootEntity> ByListNullableAggregation(long AggregatedEntityId, bool? GetAuditFields)
		{
			return ByListNullableAggregation(AggregatedEntityId, GetAuditFields, false);
		}
		
		public virtual EntityList<RootEntity> ByListNullableAggregation(long AggregatedEntityId, bool? GetAuditFields, bool ignoreCaches)
		{	
			EntityList<RootEntity> returnValue;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("AggregatedEntityId", DbType.Int64, GetDbValue(AggregatedEntityId));
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				returnValue = GetCustomList(parameters,
					"[dbo].[RootEntityByListNullableAggregation]",
					ignoreCaches,
					true);
			} else {
				returnValue = GetCustomList(parameters,
					"[dbo].[RootEntityByListNullableAggregationWithoutAuditFields]",
					ignoreCaches,
					false);
			}
					
			return returnValue;
		}
		#endregion ByListNullableAggregation
		#region GetAll
        
		public virtual EntityList<RootEntity> GetAll()
		{
			return GetAll(default(bool?), false);
		}
		
		public virtual EntityList<RootEntity> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<RootEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{	
			EntityList<RootEntity> returnValue;
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				returnValue = GetCustomList(
					"[dbo].[RootEntityGetAll]",
					ignoreCaches, 
					true);
			} else {
				returnValue = GetCustomList(
					"[dbo].[RootEntityGetAllWithoutAuditFields]",
					ignoreCaches, 
					false);
			}
					
			return returnValue;
		}
		#endregion GetAll
		#region BulkLoad
        
		public virtual EntityList<RootEntity> BulkLoad(EntityIdListDataRecord RootEntityIds, long? StartIdx, long? EndIdx)
		{
			return BulkLoad(RootEntityIds, StartIdx, EndIdx, default(bool?), false);
		}
		
		public virtual EntityList<RootEntity> BulkLoad(EntityIdListDataRecord RootEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return BulkLoad(RootEntityIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		public virtual EntityList<RootEntity> BulkLoad(EntityIdListDataRecord RootEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{	
			EntityList<RootEntity> returnValue;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("RootEntityIds", DbType.Object, GetDbValue(RootEntityIds));
			if (RootEntityIds == null) { parameters.Last().Value = null; }
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? long.MaxValue : EndIdx));
			
			if (GetAuditFields != null && GetAuditFields.Value) {
				returnValue = GetCustomList(parameters,
					"[dbo].[RootEntityBulkLoad]",
					ignoreCaches,
					true);
			} else {
				returnValue = GetCustomList(parameters,
					"[dbo].[RootEntityBulkLoadWithoutAuditFields]",
					ignoreCaches,
					false);
			}
					
			return returnValue;
		}
		#endregion BulkLoad
	}
	#endregion
}
