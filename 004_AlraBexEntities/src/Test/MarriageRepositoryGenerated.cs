using System;
using System.Collections.Generic;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;
using System.Data;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Data Repository class for MarriageRepository
	/// <remarks>
	/// This class is abstract because any database user defined functions aren't generated
	/// Manually extend this class to provide these methods
	/// </remarks>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class MarriageRepositoryGenerated : EntityRepository<Marriage>
	{
        public const string PROC_INSERT = "dbo.MarriageInsert";
        public const string PROC_UPDATE = "dbo.MarriageUpdate";
        public const string PROC_DELETE = "dbo.MarriageDelete";

		public MarriageRepositoryGenerated(String databaseName) : base(databaseName) {}
        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }

        #region GetReferences2Me

        /// <summary>
        /// Get the entity names which have references to the Marriage object
        /// </summary>
        public override List<String> getObjectNamesWhichHaveReferences2me()
        {
            List<String> objectnames = new List<String>();
            return objectnames;
        }
        #endregion

		#region ModifyFunctions
        private void AddCommonParameters(DbCommand command, Marriage entity, int mode)
        {
            if (mode == 2)
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			Database.AddInParameter(command, "ChurchName", DbType.String, GetDbValue(entity.ChurchName));
			Database.AddInParameter(command, "HusbandSimpleMarriage", DbType.Int64, GetDbValue(entity.HusbandSimpleMarriageId));
			Database.AddInParameter(command, "HusbandSimpleNullableMarriage", DbType.Int64, GetDbValue(entity.HusbandSimpleNullableMarriageId));
			Database.AddInParameter(command, "WifeSimpleMarriage", DbType.Int64, GetDbValue(entity.WifeSimpleMarriageId));
			Database.AddInParameter(command, "WifeSimpleNullableMarriage", DbType.Int64, GetDbValue(entity.WifeSimpleNullableMarriageId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, Marriage entity) { AddCommonParameters(command, entity, 1); }
        protected override void AddUpdateParameters(DbCommand command, Marriage entity) { AddCommonParameters(command, entity, 2); }
        
        protected override void AddDeleteParameters(DbCommand command, Marriage entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        #endregion

        #region Children processing and notification methods

        protected override void OnBeforeInsert(Marriage entity)
        {
        
        }

        protected override void OnBeforeUpdate(Marriage entity)
        {
        
        }

        protected override void InsertChildren(Marriage entity)
        {
        
        }

        public override void UpdateChildrenReference(Marriage entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(Marriage entity)
        {
        
        }

        protected override void DeleteChildren(Marriage entity)
        {
        
        }
        #endregion

        #region Table Type Functionality

        protected override InsertTable<Marriage> CreateInsertTable()
        {
            return new MarriageInsertTable();
        }

        protected override UpdateTable<Marriage> CreateUpdateTable()
        {
            return new MarriageUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[MarriageBulkCUD]";
        }

        #endregion

		#region Get Functions
        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageGetById]
        /// </summary>
		public override Marriage GetById(Int64 Id) 
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageGetById]
        /// </summary>
        public override Marriage GetById(Int64 Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageGetById]
        /// </summary>
        public override Marriage GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
            Marriage leResult;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields != null && GetAuditFields.Value)
                leResult = GetCustom(parameters, "[dbo].[MarriageGetById]", ignoreCaches, true);
            else
                leResult = GetCustom(parameters, "[dbo].[MarriageGetByIdWithoutAuditFields]" , ignoreCaches, false);
            return leResult;
        }
        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByHusbandSimpleMarriage]
        /// </summary>
		public virtual Marriage ByHusbandSimpleMarriage(Int64 HusbandId) 
        {
            return ByHusbandSimpleMarriage(HusbandId, null, false);
        }

        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByHusbandSimpleMarriage]
        /// </summary>
        public virtual Marriage ByHusbandSimpleMarriage(Int64 HusbandId, bool? GetAuditFields)
        {
            return ByHusbandSimpleMarriage(HusbandId, GetAuditFields, false);
        }
        
        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByHusbandSimpleMarriage]
        /// </summary>
        public virtual Marriage ByHusbandSimpleMarriage(Int64 HusbandId, bool? GetAuditFields, bool ignoreCaches)
        {
            Marriage leResult;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("HusbandId", DbType.Int64, GetDbValue(HusbandId));

            if (GetAuditFields != null && GetAuditFields.Value)
                leResult = GetCustom(parameters, "[dbo].[MarriageByHusbandSimpleMarriage]", ignoreCaches, true);
            else
                leResult = GetCustom(parameters, "[dbo].[MarriageByHusbandSimpleMarriageWithoutAuditFields]" , ignoreCaches, false);
            return leResult;
        }
        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByHusbandSimpleNullableMarriage]
        /// </summary>
		public virtual Marriage ByHusbandSimpleNullableMarriage(Int64 HusbandId) 
        {
            return ByHusbandSimpleNullableMarriage(HusbandId, null, false);
        }

        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByHusbandSimpleNullableMarriage]
        /// </summary>
        public virtual Marriage ByHusbandSimpleNullableMarriage(Int64 HusbandId, bool? GetAuditFields)
        {
            return ByHusbandSimpleNullableMarriage(HusbandId, GetAuditFields, false);
        }
        
        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByHusbandSimpleNullableMarriage]
        /// </summary>
        public virtual Marriage ByHusbandSimpleNullableMarriage(Int64 HusbandId, bool? GetAuditFields, bool ignoreCaches)
        {
            Marriage leResult;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("HusbandId", DbType.Int64, GetDbValue(HusbandId));

            if (GetAuditFields != null && GetAuditFields.Value)
                leResult = GetCustom(parameters, "[dbo].[MarriageByHusbandSimpleNullableMarriage]", ignoreCaches, true);
            else
                leResult = GetCustom(parameters, "[dbo].[MarriageByHusbandSimpleNullableMarriageWithoutAuditFields]" , ignoreCaches, false);
            return leResult;
        }
        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByWifeSimpleMarriage]
        /// </summary>
		public virtual Marriage ByWifeSimpleMarriage(Int64 WifeId) 
        {
            return ByWifeSimpleMarriage(WifeId, null, false);
        }

        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByWifeSimpleMarriage]
        /// </summary>
        public virtual Marriage ByWifeSimpleMarriage(Int64 WifeId, bool? GetAuditFields)
        {
            return ByWifeSimpleMarriage(WifeId, GetAuditFields, false);
        }
        
        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByWifeSimpleMarriage]
        /// </summary>
        public virtual Marriage ByWifeSimpleMarriage(Int64 WifeId, bool? GetAuditFields, bool ignoreCaches)
        {
            Marriage leResult;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("WifeId", DbType.Int64, GetDbValue(WifeId));

            if (GetAuditFields != null && GetAuditFields.Value)
                leResult = GetCustom(parameters, "[dbo].[MarriageByWifeSimpleMarriage]", ignoreCaches, true);
            else
                leResult = GetCustom(parameters, "[dbo].[MarriageByWifeSimpleMarriageWithoutAuditFields]" , ignoreCaches, false);
            return leResult;
        }
        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByWifeSimpleNullableMarriage]
        /// </summary>
		public virtual Marriage ByWifeSimpleNullableMarriage(Int64 WifeId) 
        {
            return ByWifeSimpleNullableMarriage(WifeId, null, false);
        }

        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByWifeSimpleNullableMarriage]
        /// </summary>
        public virtual Marriage ByWifeSimpleNullableMarriage(Int64 WifeId, bool? GetAuditFields)
        {
            return ByWifeSimpleNullableMarriage(WifeId, GetAuditFields, false);
        }
        
        /// <summary>
        /// Gets (no available documentation)
        ///    [dbo].[MarriageByWifeSimpleNullableMarriage]
        /// </summary>
        public virtual Marriage ByWifeSimpleNullableMarriage(Int64 WifeId, bool? GetAuditFields, bool ignoreCaches)
        {
            Marriage leResult;
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("WifeId", DbType.Int64, GetDbValue(WifeId));

            if (GetAuditFields != null && GetAuditFields.Value)
                leResult = GetCustom(parameters, "[dbo].[MarriageByWifeSimpleNullableMarriage]", ignoreCaches, true);
            else
                leResult = GetCustom(parameters, "[dbo].[MarriageByWifeSimpleNullableMarriageWithoutAuditFields]" , ignoreCaches, false);
            return leResult;
        }
        /// <summary>
        /// Gets all (no available documentation)
        ///    [dbo].[MarriageGetAll]
        /// </summary>
        public virtual EntityList<Marriage> GetAll() 
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Gets all (no available documentation)
        ///    [dbo].[MarriageGetAll]
        /// </summary>
        public virtual EntityList<Marriage> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        
        /// <summary>
        /// Gets all (no available documentation)
        ///    [dbo].[MarriageGetAll]
        /// </summary>
        public virtual EntityList<Marriage> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Marriage> leResult;
            if (GetAuditFields != null && GetAuditFields.Value)
                leResult = GetCustomList("[dbo].[MarriageGetAll]", ignoreCaches, true);
            else
                leResult = GetCustomList("[dbo].[MarriageGetAllWithoutAuditFields]", ignoreCaches, false);
            return leResult;
        }
        /// <summary>
        /// Bulk loads BulkData, (no available documentation)
        ///    [dbo].[MarriageBulkLoad] 
        /// </summary>
        public virtual EntityList<Marriage> BulkLoad(EntityIdListDataRecord MarriageIds, Int64? StartIdx, Int64? EndIdx) 
        {
            return BulkLoad(MarriageIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Bulk loads BulkData, (no available documentation)
        ///    [dbo].[MarriageBulkLoad] 
        /// </summary>
        public virtual EntityList<Marriage> BulkLoad(EntityIdListDataRecord MarriageIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(MarriageIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        
        /// <summary>
        /// Bulk loads BulkData, (no available documentation)
        ///    [dbo].[MarriageBulkLoad] 
        /// </summary>
        public virtual EntityList<Marriage> BulkLoad(EntityIdListDataRecord MarriageIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Marriage> leResult;
            
            var parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("MarriageIds", DbType.Object, GetDbValue(MarriageIds)); 
            if(MarriageIds == null) 
                parameters.Last().Value = null;
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1)); 
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? Int64.MaxValue)); 
            if (GetAuditFields != null && GetAuditFields.Value)            
                leResult = GetCustomList(parameters, "[dbo].[MarriageBulkLoad]", ignoreCaches, true);
            else
                leResult = GetCustomList(parameters, "[dbo].[MarriageBulkLoadWithoutAuditFields]" , ignoreCaches, false);
            return leResult;
        }
        #endregion

	}
}
