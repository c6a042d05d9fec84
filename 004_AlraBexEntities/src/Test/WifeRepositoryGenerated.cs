using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using System.Data;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// This part of the generated code contains the base repository for entity Wife.
    /// Note that if this file gets regenerated all changes in the actual WifeRepository file will be lost.
    /// Do not make any changes in the WifeGenerated or WifeRepositoryGenerated files.
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class WifeRepositoryGenerated : EntityRepository<Wife>
    {
        #region Constructor

        /// <summary>
        /// Parameterized Constructor.
        /// </summary>
        public WifeRepositoryGenerated(string databaseName) : base(databaseName) {}

        #endregion Constructor

        #region Repository Procedures

        public const string PROC_INSERT = "dbo.WifeInsert";
        public const string PROC_UPDATE = "dbo.WifeUpdate";
        public const string PROC_DELETE = "dbo.WifeDelete";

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

        #endregion Repository Procedures

        #region Object reference property to my name

        
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> stringList = new List<string>();
            return stringList;
        }
        

        #endregion

		#region Base Repository Implementation

        #region Persisting methods and delegates

        #region Add parameters

        private void AddCommonParameters(DbCommand command, Wife entity, int mode)
        {
            if (mode == (int)EntityAddParameterMode.Update)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, Wife entity)
        {
            AddCommonParameters(command, entity, (int)EntityAddParameterMode.Insert);
        }

        protected override void AddUpdateParameters(DbCommand command, Wife entity)
        {
            AddCommonParameters(command, entity, (int)EntityAddParameterMode.Update);
        }

        protected override void AddDeleteParameters(DbCommand command, Wife entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        #endregion Add parameters

        #region Persist Children

        protected override void OnBeforeInsert(Wife entity)
        {
        }
        
        protected override void OnBeforeUpdate(Wife entity)
        {
        }

        #endregion Persist Children
        
        #region Update reference helper

        /// <summary>
        /// Update all reference properties in the children of an instance of Wife.
        /// </summary>
        /// <param name="entity">The entity</param>
        public override void UpdateChildrenReference(Wife entity)
        {
            base.UpdateChildrenReference(entity);
            if (entity.SimpleMarriageFilled)
            {
                entity.SimpleMarriage.WifeSimpleMarriageId = entity.Id;
            }
            if (entity.SimpleNullableMarriageFilled)
            {
                entity.SimpleNullableMarriage.WifeSimpleNullableMarriageId = entity.Id;
            }
            if (entity.ListMarriageFilled)
            {
                foreach (MarriageList m in entity.ListMarriage)
                    m.WifeListMarriageId = entity.Id;
            }
            if (entity.ListNullableMarriageFilled)
            {
                foreach (MarriageList m in entity.ListNullableMarriage)
                    m.WifeListNullableMarriageId = entity.Id;
            }
            if (entity.HousesFilled)
            {
                entity.Houses.WifeHousesId = entity.Id;
            }
        }
        #endregion

        protected override void InsertChildren(Wife entity)
        {
            if (entity.HousesFilled)
            {
                entity.Houses.Persist();
            }
        }
        
        protected override void UpdateChildren(Wife entity)
        {
            if (entity.HousesFilled)
            {
                entity.Houses.Persist();
            }
        }
        
        #endregion Persisting methods and delegates

        #region Delete Children

        protected override void DeleteChildren(Wife entity)
        {
            if (entity.SimpleMarriage != null)
                entity.SimpleMarriage.Delete();
            if (entity.SimpleNullableMarriage != null)
                entity.SimpleNullableMarriage.Delete();
            if (entity != null && entity.ListMarriage != null && entity.ListMarriage.Count > 0)
            {
                entity.ListMarriage.Clear();
                MarriageListGenerated.Repository.Save(entity.ListMarriage);
            }
            if (entity != null && entity.ListNullableMarriage != null && entity.ListNullableMarriage.Count > 0)
            {
                entity.ListNullableMarriage.Clear();
                MarriageListGenerated.Repository.Save(entity.ListNullableMarriage);
            }
            if (entity.Houses != null)
                entity.Houses.Delete();
        }

        #endregion Delete Children

		#region Table Type generation implementations

        protected override InsertTable<Wife> CreateInsertTable()
        {
            return new WifeInsertTable();
        }

        protected override UpdateTable<Wife> CreateUpdateTable()
        {
            return new WifeUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[WifeBulkCUD]";
        }

		#endregion Table Type generation implementations

        #region GetById and GetAll methods

        public override Wife GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override Wife GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override Wife GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            Wife result;
            RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
            parameterCollection.AddInParameter(@"Id", DbType.Int64, GetDbValue(Id));

            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustom(parameterCollection, @"[dbo].[WifeGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameterCollection, @"[dbo].[WifeGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
		    return result;
        }

        public virtual EntityList<Wife> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<Wife> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<Wife> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Wife> result;
            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustomList(@"[dbo].[WifeGetAll]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList(@"[dbo].[WifeGetAllWithoutAuditFields]", ignoreCaches, false);
            }
		    return result;
        }

        public virtual EntityList<Wife> BulkLoad(
            EntityIdListDataRecord WifeIds,
            long? StartIdx,
            long? EndIdx)
        {
            return BulkLoad(WifeIds, StartIdx, EndIdx, null, false);
        }
        
        public virtual EntityList<Wife> BulkLoad(
            EntityIdListDataRecord WifeIds,
            long? StartIdx,
            long? EndIdx,
            bool? GetAuditFields)
        {
            return BulkLoad(WifeIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        
        public virtual EntityList<Wife> BulkLoad(
            EntityIdListDataRecord WifeIds,
            long? StartIdx,
            long? EndIdx,
            bool? GetAuditFields, 
            bool ignoreCaches)
        {
            EntityList<Wife> result;
            RepositoryParameterCollection parameterCollection = new RepositoryParameterCollection();
            parameterCollection.AddInParameter(@"WifeIds", DbType.Object, GetDbValue(WifeIds));
            if (WifeIds  == null) parameterCollection.Last().Value = null;
            parameterCollection.AddInParameter(@"StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameterCollection.AddInParameter(@"EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));

            if (GetAuditFields != null && GetAuditFields.Value == true)
            {
                result = GetCustomList(parameterCollection, @"[dbo].[WifeBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
                result = GetCustomList(parameterCollection, @"[dbo].[WifeBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
		    return result;
        }
        
        #endregion GetById and GetAll methods

		#endregion Base Repository Implementation
	}
}
