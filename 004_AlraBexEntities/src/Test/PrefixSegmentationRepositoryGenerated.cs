using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary;
using Microsoft.SqlServer.Server;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Responsible for all database calls of the PrefixSegmentation Entity.
    /// 
	/// This file is generated and updated by the MdaFileGenerator tool.
	/// The MdaFileGenerator will not replace this file, if it already exists.
	/// If a new property is added to the model it will be added to this sourceCode as well as to the
	/// Repository.sourceCode, if they don't already exist. 
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class PrefixSegmentationRepositoryGenerated : EntityRepository<PrefixSegmentation>
	{
#region Db commands

        public const string PROC_INSERT       = "dbo.{0}_PrefixSegmentationInsert";
        public const string PROC_UPDATE       = "dbo.{0}_PrefixSegmentationUpdate";
        public const string PROC_DELETE       = "dbo.{0}_PrefixSegmentationDelete";

		public PrefixSegmentationRepositoryGenerated(string databaseName)
			: base(databaseName)
		{            
		}

		protected override string InsertProc
		{
			get { return string.Intern(string.Format(PROC_INSERT, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.PersistencePrefix)); }
		}

		protected override string UpdateProc
		{
			get { return string.Intern(string.Format(PROC_UPDATE, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.PersistencePrefix)); }
		}

		protected override string DeleteProc
		{
			get { return string.Intern(string.Format(PROC_DELETE, Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.PersistencePrefix)); }
		}


        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> referringObjectNames = new List<string>();

            return referringObjectNames;
        }

        private void AddCommonParameters(DbCommand command, PrefixSegmentation entity, int mode)
        {

			if (mode == 2)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "TestAttribute", DbType.String, GetDbValue(entity.TestAttribute));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

		protected override void AddInsertParameters(DbCommand command, PrefixSegmentation entity)
        {
			AddCommonParameters(command, entity, 1);
        }

		protected override void AddUpdateParameters(DbCommand command, PrefixSegmentation entity)
        {
            AddCommonParameters(command, entity, 2);
        }

		protected override void AddDeleteParameters(DbCommand command, PrefixSegmentation entity)
        {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
#endregion

#region Entity life cycle
		/// <summary>
		/// Callback method before insert
		/// </summary>
		protected override void OnBeforeInsert(PrefixSegmentation entity)
		{
		}

		/// <summary>
		/// Callback method before update
		/// </summary>
		protected override void OnBeforeUpdate(PrefixSegmentation entity)
		{
		}

		/// <summary>
		/// Inserts children. This method is called when a new entity is persisted
		/// </summary>
		/// <param name="entity">An instance of PrefixSegmentation for which the method is called</param>
		protected override void InsertChildren(PrefixSegmentation entity)
		{
		}

		/// <summary>
		/// Updates reference to the PrefixSegmentation in its children
		/// </summary>
		/// <param name="entity">An instance of PrefixSegmentation for which the method is called</param>
		public override void UpdateChildrenReference(PrefixSegmentation entity)
		{
		    base.UpdateChildrenReference(entity);
		}

		/// <summary>
		/// Updates children. This method is called when an existing entity is updated
		/// </summary>
		/// <param name="entity">An instance of PrefixSegmentation for which the method is called</param>
		protected override void UpdateChildren(PrefixSegmentation entity)
		{
		}

		/// <summary>
		/// Deletes children of PrefixSegmentation. This method is called in delete process before deleting PrefixSegmentation
		/// </summary>
		/// <param name="entity">PrefixSegmentation object that has to been deleted</param>
		protected override void DeleteChildren(PrefixSegmentation entity)
		{
		}
#endregion

#region BulkCUD


		protected override InsertTable<PrefixSegmentation> CreateInsertTable()
		{
			return new PrefixSegmentationInsertTable();
		}

		protected override UpdateTable<PrefixSegmentation> CreateUpdateTable()
		{
			return new PrefixSegmentationUpdateTable();
		}
		protected override string GetCUDProcedureName()
		{
			return string.Intern(string.Format("[dbo].[{0}_PrefixSegmentationBulkCUD]", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.PersistencePrefix));
		}
#endregion

#region Get Custom

        /// <summary>
        /// Get single entity by its Id
        /// </summary>
        /// <param name="Id">The entity Id</param>
        /// <returns>An instance of PrefixSegmentation</returns>
        public override PrefixSegmentation GetById(long Id)
        {
            return GetById(Id, default(bool?), false);
        }

        /// <summary>
        /// Get single entity by its Id
        /// </summary>
        /// <param name="Id">The entity Id</param>
        /// <param name="GetAuditFields">Indicates if audit fields should be returned</param>        
        /// <returns>An instance of PrefixSegmentation</returns>
        public override PrefixSegmentation GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Get single entity by its Id
        /// </summary>
        /// <param name="Id">The entity Id</param>
        /// <param name="GetAuditFields">Indicates if audit fields should be returned</param>        
        /// <param name="ignoreCaches">Indicates if caches should be ignored</param>
        /// <returns>An instance of PrefixSegmentation</returns>
        public override PrefixSegmentation GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {		              
            var pc = new RepositoryParameterCollection();
			pc.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

		    PrefixSegmentation res;

		    if (GetAuditFields.HasValue && GetAuditFields.Value)
		    {
		        res = GetCustom(pc, string.Intern(string.Format("[dbo].[{0}_PrefixSegmentationGetById]", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.PersistencePrefix)), ignoreCaches, true);
		    }
		    else
		    {
		        res = GetCustom(pc, string.Intern(string.Format("[dbo].[{0}_PrefixSegmentationGetByIdWithoutAuditFields]", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.PersistencePrefix)), ignoreCaches, false);
		    }

		    return res;
		}

        /// <summary>
        /// Get all entities
        /// </summary>
        /// <returns>EntityList of PrefixSegmentation</returns>
        public virtual EntityList<PrefixSegmentation> GetAll()
        {
            return GetAll(default(bool?), false);
        }

        /// <summary>
        /// Get all entities
        /// </summary>
        /// <param name="GetAuditFields">Indicates if audit fields should be returned</param>        
        /// <returns>EntityList of PrefixSegmentation</returns>
        public virtual EntityList<PrefixSegmentation> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Get all entities
        /// </summary>
        /// <param name="GetAuditFields">Indicates if audit fields should be returned</param>        
        /// <param name="ignoreCaches">Indicates if caches should be ignored</param>
        /// <returns>EntityList of PrefixSegmentation</returns>
        public virtual EntityList<PrefixSegmentation> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
				return GetCustomList(string.Intern(string.Format("[dbo].[{0}_PrefixSegmentationGetAll]", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.PersistencePrefix)), ignoreCaches, true);
			}
			else
			{
				return GetCustomList(string.Intern(string.Format("[dbo].[{0}_PrefixSegmentationGetAllWithoutAuditFields]", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.PersistencePrefix)), ignoreCaches, false);
			}
		}


        /// <summary>
        /// Get selected entities
        /// </summary>
        /// <param name="PrefixSegmentationIds">Table with IDs</param>
        /// <returns>EntityList of PrefixSegmentation</returns>
        public virtual EntityList<PrefixSegmentation> BulkLoad(EntityIdListDataRecord PrefixSegmentationIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(PrefixSegmentationIds, StartIdx, EndIdx, default(bool?), false);
        }

        /// <summary>
        /// Get selected entities
        /// </summary>
        /// <param name="PrefixSegmentationIds">Table with IDs</param>
        /// <param name="GetAuditFields">Indicates if audit fields should be returned</param>        
        /// <returns>EntityList of PrefixSegmentation</returns>
        public virtual EntityList<PrefixSegmentation> BulkLoad(EntityIdListDataRecord PrefixSegmentationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(PrefixSegmentationIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Get selected entities
        /// </summary>
        /// <param name="PrefixSegmentationIds">Table with IDs</param>
        /// <param name="GetAuditFields">Indicates if audit fields should be returned</param>        
        /// <param name="ignoreCaches">Indicates if caches should be ignored</param>
        /// <returns>EntityList of PrefixSegmentation</returns>
        public virtual EntityList<PrefixSegmentation> BulkLoad(EntityIdListDataRecord PrefixSegmentationIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {		              
            var pc = new RepositoryParameterCollection();
			pc.AddInParameter("PrefixSegmentationIds", DbType.Object, GetDbValue(PrefixSegmentationIds));
            if (PrefixSegmentationIds == null)
                (pc.Last()).Value = null;
            pc.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
			pc.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue));

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
				return GetCustomList(pc, string.Intern(string.Format("[dbo].[{0}_PrefixSegmentationBulkLoad]", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.PersistencePrefix)), ignoreCaches, true, default(int?));
			}
			else
			{
				return GetCustomList(pc, string.Intern(string.Format("[dbo].[{0}_PrefixSegmentationBulkLoadWithoutAuditFields]", Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.PersistencePrefix)), ignoreCaches, false, default(int?));
			}
		}
#endregion
    }
}
