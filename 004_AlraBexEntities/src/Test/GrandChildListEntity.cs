using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Serialization;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Entity definition. This object will be persisted in the database depending on the project settings file
    /// </summary>
    [Serializable]
    public class GrandChildListEntity : GrandChildListEntityGenerated
    {
        #region Constants

		#endregion

        #region Fields
		#endregion

        #region Constructors

        public GrandChildListEntity()
        {
        }

		#endregion
    }
    /// <summary>
    /// Entity repository abstract class. This class implements all entity calls from the database
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class GrandChildListEntityRepositoryGenerated : EntityRepository<GrandChildListEntity>
    {
        public const string PROC_INSERT = "dbo.GrandChildListEntityInsert";
        public const string PROC_UPDATE = "dbo.GrandChildListEntityUpdate";
        public const string PROC_DELETE = "dbo.GrandChildListEntityDelete";

        #region Override Properties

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

        #endregion

        #region Constructors

        public GrandChildListEntityRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }

        #endregion

        /// <summary>
        /// Creates a list of all objects names which have a reference to this object as a parameter.
        /// </summary>
        /// <returns></returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> najObjectNames = new List<string>();
            return najObjectNames;
        }

        #region Add Parameters

        /// <summary>
        /// Add the Insert/Update common procedure parameters
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entity"></param>
        /// <param name="mode"></param>
        private void AddCommonParameters(System.Data.Common.DbCommand command, GrandChildListEntity entity, int mode)
        {
            //Add all parameters for the 2 procedures
            if (mode == this.mode_UPDATE)
                this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
            this.Database.AddInParameter(command, "Name", DbType.String, this.GetDbValue(entity.Name));
            this.Database.AddInParameter(command, "ChildEntityListChildren", DbType.Int64, this.GetDbValue(entity.ChildEntityListChildrenId));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
        }

        /// <summary>
        /// Add the "Insert" procedure parameters
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entity"></param>
        protected override void AddInsertParameters(System.Data.Common.DbCommand command, GrandChildListEntity entity)
        {
            this.AddCommonParameters(command, entity, mode_INSERT);
        }

        /// <summary>
        /// Add the "Update" procedure parameters
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entity"></param>
        protected override void AddUpdateParameters(System.Data.Common.DbCommand command, GrandChildListEntity entity)
        {
            this.AddCommonParameters(command, entity, mode_UPDATE);
        }

        /// <summary>
        /// Add the "Delete" procedure parameters
        /// </summary>
        /// <param name="command"></param>
        /// <param name="entity"></param>
        protected override void AddDeleteParameters(System.Data.Common.DbCommand command, GrandChildListEntity entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
        }

        #endregion

        /// <summary>
        /// Executed before the entity is inserted
        /// </summary>
        /// <param name="entity">The entity to be inserted</param>
        protected override void OnBeforeInsert(GrandChildListEntity entity)
        {
        }

        /// <summary>
        /// Executed before the entity is updated
        /// </summary>
        /// <param name="entity">The entity to be updated</param>
        protected override void OnBeforeUpdate(GrandChildListEntity entity)
        {
        }

        #region Save Children

        /// <summary>
        /// Saves all children in a non-bulk way
        /// </summary>
        /// <param name="entity">The GrandChildListEntity that we're looking to save its children</param>
        protected override void InsertChildren(GrandChildListEntity entity)
        {

        }

        /// <summary>
        /// Update references to entity to/from children
        /// </summary>
        /// <param name="entity"></param>
        public override void UpdateChildrenReference(GrandChildListEntity entity)
        {
            base.UpdateChildrenReference(entity);
        }

        /// <summary>
        /// Saves all children in a non-bulk way
        /// </summary>
        /// <param name="entity">The GrandChildListEntity that we're looking to save its children</param>
        protected override void UpdateChildren(GrandChildListEntity entity)
        {
        }

        /// <summary>
        /// Saves all children in a non-bulk way
        /// </summary>
        /// <param name="entity">The GrandChildListEntity that we're looking to save its children</param>
        protected override void DeleteChildren(GrandChildListEntity entity)
        {
        }

        #endregion

        #region Create Bulk Tables

        /// <summary>
        /// Creates a new insert table
        /// </summary>
        /// <returns></returns>
        protected override Fenlalio.CommonLibrary.Entities.InsertTable<GrandChildListEntity> CreateInsertTable()
        {
            return new GrandChildListEntityInsertTable();
        }

        /// <summary>
        /// Creates a new update table
        /// </summary>
        /// <returns></returns>
        protected override Fenlalio.CommonLibrary.Entities.UpdateTable<GrandChildListEntity> CreateUpdateTable()
        {
            return new GrandChildListEntityUpdateTable();
        }

        /// <summary>
        /// Returns the generic CUD Stored Procedure name
        /// </summary>
        /// <returns></returns>
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[GrandChildListEntityBulkCUD]";
        }
        #endregion

        #region Get Methods

        public override GrandChildListEntity GetById(long Id)
        {
            return this.GetById(Id, null, false);
        }

        public override GrandChildListEntity GetById(long Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }

        public override GrandChildListEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            GrandChildListEntity result;
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection searchParameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            searchParameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields != null && (bool)GetAuditFields)
                result = GetCustom(searchParameters, "[dbo].[GrandChildListEntityGetById]", ignoreCaches, true);
            else
                result = GetCustom(searchParameters, "[dbo].[GrandChildListEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
            return result;
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> ByChildEntityListChildren(long ChildEntityListId)
        {
            return this.ByChildEntityListChildren(ChildEntityListId, null, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> ByChildEntityListChildren(long ChildEntityListId, bool? GetAuditFields)
        {
            return this.ByChildEntityListChildren(ChildEntityListId, GetAuditFields, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> ByChildEntityListChildren(long ChildEntityListId, bool? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> result;
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection searchParameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            searchParameters.AddInParameter("ChildEntityListId", DbType.Int64, GetDbValue(ChildEntityListId));
            if (GetAuditFields != null && (bool)GetAuditFields)
                result = GetCustomList(searchParameters, "[dbo].[GrandChildListEntityByChildEntityListChildren]", ignoreCaches, true);
            else
                result = GetCustomList(searchParameters, "[dbo].[GrandChildListEntityByChildEntityListChildrenWithoutAuditFields]", ignoreCaches, false);
            return result;
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> GetAll()
        {
            return this.GetAll(null, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> GetAll(bool? GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> result;
            if (GetAuditFields != null && (bool)GetAuditFields)
                result = GetCustomList("[dbo].[GrandChildListEntityGetAll]", ignoreCaches, true);
            else
                result = GetCustomList("[dbo].[GrandChildListEntityGetAllWithoutAuditFields]", ignoreCaches, false);
            return result;
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord GrandChildListEntityIds, long? StartIdx, long? EndIdx)
        {
            return this.BulkLoad(GrandChildListEntityIds, StartIdx, EndIdx, null, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord GrandChildListEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return this.BulkLoad(GrandChildListEntityIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord GrandChildListEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            Fenlalio.CommonLibrary.Entities.EntityList<GrandChildListEntity> result;
            Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection searchParameters = new Fenlalio.CommonLibrary.Entities.RepositoryParameterCollection();
            searchParameters.AddInParameter("GrandChildListEntityIds", DbType.Object, GetDbValue(GrandChildListEntityIds));
            if (GrandChildListEntityIds == null)
            {
                searchParameters.Last().Value = null;
            }
            searchParameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
            searchParameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : Int64.MaxValue));
            if (GetAuditFields != null && (bool)GetAuditFields)
                result = GetCustomList(searchParameters, "[dbo].[GrandChildListEntityBulkLoad]", ignoreCaches, true);
            else
                result = GetCustomList(searchParameters, "[dbo].[GrandChildListEntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
            return result;
        }
        #endregion
    }

    public class GrandChildListEntityRepository : GrandChildListEntityRepositoryGenerated
    {
        public GrandChildListEntityRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
