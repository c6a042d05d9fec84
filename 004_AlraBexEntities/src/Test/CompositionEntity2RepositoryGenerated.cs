using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Provides data access operations for the <see cref="CompositionEntity2"/> class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract partial class CompositionEntity2RepositoryGenerated : EntityRepository<CompositionEntity2>
	{
	
		#region Procedure Names
			
		/// <summary>
		/// Insert procedure name.
		/// </summary>
		public const string PROC_INSERT = "dbo.CompositionEntity2Insert";
		
		/// <summary>
		/// Update procedure name.
		/// </summary>
		public const string PROC_UPDATE = "dbo.CompositionEntity2Update";
		
		/// <summary>
		/// Delete procedure name.
		/// </summary>
		public const string PROC_DELETE = "dbo.CompositionEntity2Delete";
			
		#endregion
	
		/// <summary>
		/// Initialises a new CompositionEntity2Repository.
		/// </summary>
		/// <param name="databaseName">Name of the database connection.</param>
		public CompositionEntity2RepositoryGenerated(String databaseName) : base(databaseName) {}

        /// <summary>
        /// Gets the insert procedure name.
        /// </summary>
        protected override String InsertProc
        {
            get { return PROC_INSERT; }
        }
        /// <summary>
        /// Gets the update procedure name.
        /// </summary>
        protected override String UpdateProc
        {
            get { return PROC_UPDATE; }
        }
        /// <summary>
        /// Gets the delete procedure name.
        /// </summary>
        protected override String DeleteProc
        {
            get { return PROC_DELETE; }
        }
		
		public override List<String> getObjectNamesWhichHaveReferences2me()
		{
			List<String> lst = new List<String>();
			return lst;
		}
		
		#region CRUD operations
		
		private void AddCommonParameters(DbCommand command, CompositionEntity2 entity, int mode)
		{
			if (mode == 2)
			{
			    Database.AddInParameter(command, "Id",  DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "PersistOrder",  DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		
		/// <summary>
		/// Utility function to add parameters to an Insert procedure.
		/// </summary>
		/// <param name="command">Command to execute.</param>
		/// <param name="entity">The the entity containing the property values</param>
		protected override void AddInsertParameters(DbCommand command, CompositionEntity2 entity)
		{
            AddCommonParameters(command, entity, 1);
		}
		
		/// <summary>
		/// Utility function to add parameters to an Update procedure.
		/// </summary>
		/// <param name="command">Command to execute.</param>
		/// <param name="entity">The the entity containing the property values</param>
		protected override void AddUpdateParameters(DbCommand command, CompositionEntity2 entity)
		{
            AddCommonParameters(command, entity, 2);
		}
		
		/// <summary>
		/// Utility function to add parameters to an Delete procedure.
		/// </summary>
		/// <param name="command">Command to execute.</param>
		/// <param name="entity">The the entity containing the property values.</param>
		protected override void AddDeleteParameters(DbCommand command, CompositionEntity2 entity)
		{
			Database.AddInParameter(command, "Id",  DbType.Int64, GetDbValue(entity.Id));
		}
		
		/// <summary>
		/// Overriden by generated class to be called before inserting.
		/// </summary>
		/// <param name="entity">the entity being inserted</param>
		protected override void OnBeforeInsert(CompositionEntity2 entity)
		{
		    
		}

		/// <summary>
		/// Overriden by generated class to be called before updating.
		/// </summary>
		/// <param name="entity">the entity being updated</param>
		protected override void OnBeforeUpdate(CompositionEntity2 entity)
		{
		    
		}

		/// <summary>
		/// Overriden by generated class to insert child entities after insert.
		/// </summary>
		/// <param name="entity">the parent entity</param>
		protected override void InsertChildren(CompositionEntity2 entity)
		{
		
		}
		
		/// <summary>
		/// Overriden by generated class to update references on child entities.
		/// </summary>
		/// <param name="entity">the parent entity</param>
		public override void UpdateChildrenReference(CompositionEntity2 entity)
		{
		    base.UpdateChildrenReference(entity);
		}
		
		/// <summary>
		/// Overriden by generated class to update child entities after update.
		/// </summary>
		/// <param name="entity">the parent entity</param>
		protected override void UpdateChildren(CompositionEntity2 entity)
		{
		
		}
		
		/// <summary>
		/// Overriden by generated class to delete child entities.
		/// </summary>
		/// <param name="entity">the parent entity</param>
		protected override void DeleteChildren(CompositionEntity2 entity)
		{
            
		}

        /// <summary>
        /// Overriden by generated class to create the generated InsertTable class.
        /// </summary>
        /// <returns>CompositionEntity2InsertTable</returns>
        protected override InsertTable<CompositionEntity2> CreateInsertTable()
        {
            return new CompositionEntity2InsertTable();
        }

        /// <summary>
        /// Overriden by generated class to create the generated UpdateTable class.
        /// </summary>
        /// <returns>CompositionEntity2UpdateTable</returns>
        protected override UpdateTable<CompositionEntity2> CreateUpdateTable()
        {
            return new CompositionEntity2UpdateTable();
        }

        /// <summary>
        /// Gets the CUD procedure name.
        /// </summary>
        protected override String GetCUDProcedureName()
        {
            return "[dbo].[CompositionEntity2BulkCUD]";
        }

        #endregion

#region Data Access Operations
		   
        /// <summary>
        /// Get the specified instance.
        /// </summary>
        /// <param name="Id">Reference to Id</param>
        public override CompositionEntity2 GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }
        /// <summary>
        /// Get the specified instance.
        /// </summary>
        /// <param name="Id">Reference to Id</param>
        /// <param name="GetAuditFields"></param>
        public override CompositionEntity2 GetById(Int64 Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        /// <summary>
        /// Get the specified instance.
        /// </summary>
        /// <param name="Id">Reference to Id</param>
        /// <param name="GetAuditFields"></param>
        /// <param name="ignoreCaches">if set to true the caches will not be used when populating this entity.</param>
        public override CompositionEntity2 GetById(Int64 Id, bool? GetAuditFields, Boolean ignoreCaches)
        {
            CompositionEntity2 entity = null;
            RepositoryParameterCollection extraParameters = new RepositoryParameterCollection();
					    extraParameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                entity = GetCustom(extraParameters, "[dbo].[CompositionEntity2GetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(extraParameters, "[dbo].[CompositionEntity2GetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return entity;
        }
		
		/// <summary>
		/// Get all specified instances.
		/// </summary>
		public virtual EntityList<CompositionEntity2> GetAll()
		{
			return GetAll(null, false);
		}
		/// <summary>
		/// Get all specified instances.
		/// </summary>
		/// <param name="GetAuditFields"></param>
		public virtual EntityList<CompositionEntity2> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		/// <summary>
		/// Get all specified instances.
		/// </summary>
		/// <param name="GetAuditFields"></param>
		/// <param name="ignoreCaches">if set to true the caches will not be used when populating the entities in this list.</param>
		public virtual EntityList<CompositionEntity2> GetAll(bool? GetAuditFields, Boolean ignoreCaches)
		{
            EntityList<CompositionEntity2> e;
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                e = GetCustomList("[dbo].[CompositionEntity2GetAll]", ignoreCaches, true);
            }
            else
            {
                e = GetCustomList("[dbo].[CompositionEntity2GetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return e;
		}

        /// <summary>
        /// Get the specified instances.
        /// </summary>
        /// <param name="CompositionEntity2Ids">Reference to CompositionEntity2Ids</param>
        /// <param name="StartIdx">Reference to StartIdx</param>
        /// <param name="EndIdx">Reference to EndIdx</param>
        public virtual EntityList<CompositionEntity2> BulkLoad(EntityIdListDataRecord CompositionEntity2Ids, Int64? StartIdx, Int64? EndIdx)
        {
            return BulkLoad(CompositionEntity2Ids, StartIdx, EndIdx, null, false);
        }
        /// <summary>
        /// Get the specified instances.
        /// </summary>
        /// <param name="CompositionEntity2Ids">Reference to CompositionEntity2Ids</param>
        /// <param name="StartIdx">Reference to StartIdx</param>
        /// <param name="EndIdx">Reference to EndIdx</param>
        /// <param name="GetAuditFields"></param>
        public virtual EntityList<CompositionEntity2> BulkLoad(EntityIdListDataRecord CompositionEntity2Ids, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(CompositionEntity2Ids, StartIdx, EndIdx, GetAuditFields, false);
        }
        /// <summary>
        /// Get the specified instances.
        /// </summary>
        /// <param name="CompositionEntity2Ids">Reference to CompositionEntity2Ids</param>
        /// <param name="StartIdx">Reference to StartIdx</param>
        /// <param name="EndIdx">Reference to EndIdx</param>
        /// <param name="GetAuditFields"></param>
        /// <param name="ignoreCaches">if set to true the caches will not be used when populating the entities in this list.</param>
        public virtual EntityList<CompositionEntity2> BulkLoad(EntityIdListDataRecord CompositionEntity2Ids, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields, Boolean ignoreCaches)
        {
            EntityList<CompositionEntity2> entities;
            RepositoryParameterCollection extraParameters = new RepositoryParameterCollection();
                        extraParameters.AddInParameter("CompositionEntity2Ids", DbType.Object, GetDbValue(CompositionEntity2Ids));
            if (CompositionEntity2Ids == null)
            {
                extraParameters.Last().Value = null;
            }
            extraParameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
            extraParameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : Int64.MaxValue));
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                entities = GetCustomList(extraParameters, "[dbo].[CompositionEntity2BulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                entities = GetCustomList(extraParameters, "[dbo].[CompositionEntity2BulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
            return entities;
        }


#endregion
    }
}
