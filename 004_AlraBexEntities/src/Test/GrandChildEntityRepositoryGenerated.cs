using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using Fenlalio.CommonLibrary.Entities;

using Microsoft.SqlServer.Server;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;
using System.CodeDom.Compiler;


namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Repository GrandChildEntity encapsulates the database operations that are needed in order
	/// to get GrandChildEntity objects from data store.
	/// Generated from MDA version 1.0.0.0
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class GrandChildEntityRepositoryGenerated : EntityRepository<GrandChildEntity>
	{		
		#region Procedure Member Variables

		public const string PROC_INSERT = "dbo.GrandChildEntityInsert";

		public const string PROC_UPDATE = "dbo.GrandChildEntityUpdate";

		public const string PROC_DELETE = "dbo.GrandChildEntityDelete";
		#endregion		

		#region Constructors
		/// <summary>
		/// General constructor
		/// </summary>
		public GrandChildEntityRepositoryGenerated(String databaseName) : base(databaseName) { }
		#endregion

		#region procedures
		protected override String InsertProc
		{
			get { return PROC_INSERT; }
		}

		protected override String UpdateProc
		{
			get { return PROC_UPDATE; }
		}
		
		protected override String DeleteProc
		{
			get { return PROC_DELETE; }
		}	
		
		#endregion

        #region Reference integrity
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> objectNames = new System.Collections.Generic.List<string>();

            return objectNames;
        }
        #endregion
		
		
		#region insert update and delete
		private void AddCommonParameters(DbCommand command, GrandChildEntity entity, int mode)
		{
			if (mode == 2)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));				
			Database.AddInParameter(command, "ChildEntityChildren", DbType.Int64, GetDbValue(entity.ChildEntityChildrenId));				
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));				
		}

		protected override void AddInsertParameters(DbCommand command, GrandChildEntity entity)
		{
			AddCommonParameters(command, entity, 1);					
		}

		protected override void AddUpdateParameters(DbCommand command, GrandChildEntity entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		protected override void AddDeleteParameters(DbCommand command, GrandChildEntity entity)
		{				
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
			
		protected override void OnBeforeInsert(GrandChildEntity entity)
		{
		}
		
		protected override void OnBeforeUpdate(GrandChildEntity entity)
		{
		}
	
		protected override void InsertChildren(GrandChildEntity entity)
		{
		}

		public override void UpdateChildrenReference(GrandChildEntity entity)
		{
			base.UpdateChildrenReference(entity);			
		}

		protected override void UpdateChildren(GrandChildEntity entity)
		{
		}
		
		protected override void DeleteChildren(GrandChildEntity entity)
		{
		}

        protected override InsertTable<GrandChildEntity> CreateInsertTable()
        {
            return new GrandChildEntityInsertTable();
        }

        protected override UpdateTable<GrandChildEntity> CreateUpdateTable()
        {
            return new GrandChildEntityUpdateTable();
        }

        protected override String GetCUDProcedureName()
        {
            return "[dbo].[GrandChildEntityBulkCUD]";
        }
		#endregion

		#region selects					
		public override GrandChildEntity GetById(Int64 Id)
		{
			return GetById(Id, null, false);			
		}

		public override GrandChildEntity GetById(Int64 Id, Nullable<Boolean> GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);			
		}

		public override GrandChildEntity GetById(Int64 Id, Nullable<Boolean> GetAuditFields, bool ignoreCaches)
		{	
			GrandChildEntity retGrandChildEntity;

			// Create entity parameter collection
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();			
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
						
			if (GetAuditFields.HasValue && GetAuditFields.Value)
           		retGrandChildEntity = GetCustom(parameters, "[dbo].[GrandChildEntityGetById]", ignoreCaches, true);
			else
		   		retGrandChildEntity = GetCustom(parameters, "[dbo].[GrandChildEntityGetByIdWithoutAuditFields]", ignoreCaches);
			
			return retGrandChildEntity;
		}
						
		///<summary>
		/// Executes GrandChildEntityByChildEntityChildren and returns the list of matching entities
		///</summary>
		public virtual EntityList<GrandChildEntity> ByChildEntityChildren(Int64 ChildEntityId)
		{
			return ByChildEntityChildren(ChildEntityId, null, false);			
		}
			
		///<summary>
		/// Executes GrandChildEntityByChildEntityChildren and returns the list of matching entities
		///</summary>
		public virtual EntityList<GrandChildEntity> ByChildEntityChildren(Int64 ChildEntityId, Nullable<Boolean> GetAuditFields)
		{
			return ByChildEntityChildren(ChildEntityId, GetAuditFields, false);			
		}
			
		///<summary>
		/// Executes GrandChildEntityByChildEntityChildren and returns the list of matching entities
		///</summary>
		public virtual EntityList<GrandChildEntity> ByChildEntityChildren(Int64 ChildEntityId, Nullable<Boolean> GetAuditFields, bool ignoreCaches)
		{
            EntityList<GrandChildEntity> gridGrandChildEntity;

			// Create entity parameter collection
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("ChildEntityId", DbType.Int64, GetDbValue(ChildEntityId));
						
			if (GetAuditFields.HasValue && GetAuditFields.Value)
           		gridGrandChildEntity = GetCustomList(parameters, "[dbo].[GrandChildEntityByChildEntityChildren]", ignoreCaches, true);
			else
		   		gridGrandChildEntity = GetCustomList(parameters, "[dbo].[GrandChildEntityByChildEntityChildrenWithoutAuditFields]", ignoreCaches);
            		
			return gridGrandChildEntity;
		}
        	
		public virtual EntityList<GrandChildEntity> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<GrandChildEntity> GetAll(Nullable<Boolean> GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<GrandChildEntity> GetAll(Nullable<Boolean> GetAuditFields, bool ignoreCaches)
		{
            EntityList<GrandChildEntity> gridGrandChildEntity;
			// Retrieve entities from database		
			if (GetAuditFields.HasValue && GetAuditFields.Value)
				gridGrandChildEntity = GetCustomList("[dbo].[GrandChildEntityGetAll]", ignoreCaches, true);
			else
				gridGrandChildEntity = GetCustomList("[dbo].[GrandChildEntityGetAllWithoutAuditFields]", ignoreCaches);
			return gridGrandChildEntity;
		}

		public virtual EntityList<GrandChildEntity> BulkLoad(EntityIdListDataRecord GrandChildEntityIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx)
		{
			return BulkLoad(GrandChildEntityIds, StartIdx, EndIdx, null, false);			
		}

		public virtual EntityList<GrandChildEntity> BulkLoad(EntityIdListDataRecord GrandChildEntityIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<Boolean> GetAuditFields)
		{
			return BulkLoad(GrandChildEntityIds, StartIdx, EndIdx, GetAuditFields, false);			
		}

		public virtual EntityList<GrandChildEntity> BulkLoad(EntityIdListDataRecord GrandChildEntityIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<Boolean> GetAuditFields, bool ignoreCaches)
		{
            EntityList<GrandChildEntity> bulkGrandChildEntity;

            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("GrandChildEntityIds", System.Data.DbType.Object, GetDbValue(GrandChildEntityIds));
			if (GrandChildEntityIds == null)
				parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1 ));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));

			if (GetAuditFields.HasValue && GetAuditFields.Value)
           		bulkGrandChildEntity = GetCustomList(parameters, "[dbo].[GrandChildEntityBulkLoad]", ignoreCaches, true);
			else
		   		bulkGrandChildEntity = GetCustomList(parameters, "[dbo].[GrandChildEntityBulkLoadWithoutAuditFields]", ignoreCaches);
            
			return bulkGrandChildEntity;
		}
		#endregion
		
	}


	/// <summary>
	/// Concrete repository class.
	/// </summary>
	public class GrandChildEntityRepository : GrandChildEntityRepositoryGenerated
	{
		public GrandChildEntityRepository(String databaseName) : base(databaseName) { }
	}
	


}
