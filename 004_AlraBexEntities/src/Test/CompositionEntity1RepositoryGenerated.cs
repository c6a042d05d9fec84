using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using System.CodeDom.Compiler;

namespace AlraBex.Entities.Test
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CompositionEntity1RepositoryGenerated : EntityRepository<CompositionEntity1>
    {
        public const string PROC_INSERT = "dbo.CompositionEntity1Insert";
        public const string PROC_UPDATE = "dbo.CompositionEntity1Update";
        public const string PROC_DELETE = "dbo.CompositionEntity1Delete";

        public CompositionEntity1RepositoryGenerated(String databaseName) : base(databaseName)
        { }
      
        /// <summary>
        /// Gets the name of the stored procedure or SQL statement used to insert a CompositionEntity1. 
        /// </summary>
        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }

        /// <summary>
        /// Gets the name of the stored procedure or SQL statement used to update a CompositionEntity1.
        /// </summary>
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        /// <summary>
        /// Gets the name of the stored procedure or SQL statement used to delete a CompositionEntity1.
        /// </summary>
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }

        #region AddParameters & OnBeforeInsert, Update & UpdateChildren - Overriden handlers
        // here we sometimes need names of objects that have references to us, because we should
        //		either copy or set null references in the references table!
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var retVal = new List<string>();
            return retVal;
        }

        /// <summary>
        /// Add parameters to the specified command for the properties of the specified
        /// CompositionEntity1 that are common to inserts and updates.
        /// </summary>
        /// <param name="command">The command to add parameter to.</param>
        /// <param name="entity">The CompositionEntity1 being persisted.</param>
        /// <param name="mode">The insert/update mode for which parameters needed to be added.
        /// 1 - Adds only properties which are needed by Insert on BE
        /// 2 - Adds properties which are need by Update on BE</param>
        private void AddCommonParameters(DbCommand command, CompositionEntity1 entity, int mode)
        {
            if (mode == 2)
            {
                base.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }

            base.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        /// <summary>
        /// Add parameters to the specified command that are specific to inserts.
        /// </summary>
        /// <param name="command">The command to add parameters to.</param>
        /// <param name="entity">The CompositionEntity1 being persisted.</param>
        protected override void AddInsertParameters(DbCommand command, CompositionEntity1 entity)
        {
            // Add parameters that are common to inserts and updates.
            AddCommonParameters(command, entity, 1);
        }

        /// <summary>
        /// Add parameters to the specified command that are specific to updates.
        /// </summary>
        /// <param name="command">The command to add parameters to.</param>
        /// <param name="entity">The CompositionEntity1 being persisted.</param>
        protected override void AddUpdateParameters(DbCommand command, CompositionEntity1 entity)
        {
            // Add parameters that are common to inserts and updates.
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, CompositionEntity1 entity)
        {
            base.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(CompositionEntity1 entity)
        {
        }

        protected override void OnBeforeUpdate(CompositionEntity1 entity)
        {
        }

        protected override void InsertChildren(CompositionEntity1 entity)
        {
        }

        /// <summary>
        /// Updates the children reference of the specified entity (updates references to it).
        /// </summary>
        /// <param name="entity">The entity.</param>
        public override void UpdateChildrenReference(CompositionEntity1 entity)
        {
            base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(CompositionEntity1 entity)
        {
        }

        protected override void DeleteChildren(CompositionEntity1 entity)
        {
        }

        protected override InsertTable<CompositionEntity1> CreateInsertTable()
        {
            return new CompositionEntity1InsertTable();
        }
        protected override UpdateTable<CompositionEntity1> CreateUpdateTable()
        {
            return new CompositionEntity1UpdateTable();
        }

        protected override String GetCUDProcedureName()
        {
            return "[dbo].[CompositionEntity1BulkCUD]";
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets the CompositionEntity1 for the specified Id.
        /// </summary>
        /// <param name="Id">The entity id</param>
        public override CompositionEntity1 GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }

        /// <summary>
        /// Gets the CompositionEntity1 for the specified Id.
        /// </summary>
        /// <param name="Id">The entity id</param>
        /// <param name="GetAuditFields">Should the method return fields for VersionNumber</param>
        public override CompositionEntity1 GetById(Int64 Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        /// <summary>
        /// Gets the CompositionEntity1 for the specified Id.
        /// </summary>
        /// <param name="Id">The entity id</param>
        /// <param name="GetAuditFields">Should the method return fields for VersionNumber</param>
        /// <param name="ignoreCaches">Should the method query the database directly without chaches</param>
        public override CompositionEntity1 GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
            CompositionEntity1 retVal;
            RepositoryParameterCollection param = new RepositoryParameterCollection();
            param.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields == true)
            {
                retVal = GetCustom(param, "[dbo].[CompositionEntity1GetById]", ignoreCaches, true);
            }
            else
            {
                retVal = GetCustom(param, "[dbo].[CompositionEntity1GetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return retVal;
        }
        /// <summary>
        /// Gets all CompositionEntity1.
        /// </summary>
        public virtual EntityList<CompositionEntity1> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Gets all CompositionEntity1.
        /// </summary>
        /// <param name="GetAuditFields">Should the method return fields for VersionNumber</param>
        public virtual EntityList<CompositionEntity1> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Gets all CompositionEntity1.
        /// </summary>		
        /// <param name="GetAuditFields">Should the method return fields for VersionNumber</param>		
        /// <param name="ignoreCaches">Should the method query the database directly without chaches</param>
        public virtual EntityList<CompositionEntity1> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CompositionEntity1> retVal;
            if (GetAuditFields == true)
                retVal = (EntityList<CompositionEntity1>)GetCustomList("[dbo].[CompositionEntity1GetAll]", ignoreCaches, true);
            else
                retVal = (EntityList<CompositionEntity1>)GetCustomList("[dbo].[CompositionEntity1GetAllWithoutAuditFields]", ignoreCaches, false);
            return retVal;
        }
        #endregion

        #region BulkLoad
        /// <summary>
        /// Gets all CompositionEntity1's by ID's in the range of StartIdx and EndIdx.
        /// </summary>
        /// <param name="CompositionEntity1Ids">The ID's of the entities to be loaded in a data record.</param>		
        /// <param name="StartIdx">The starting index of the range to be loaded </param>		
        /// <param name="EndIdx">The end index of the range to be loaded.</param>		
        public virtual EntityList<CompositionEntity1> BulkLoad(EntityIdListDataRecord CompositionEntity1Ids, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(CompositionEntity1Ids, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Gets all CompositionEntity1's by ID's in the range of StartIdx and EndIdx.
        /// </summary>
        /// <param name="CompositionEntity1Ids">The ID's of the entities to be loaded in a data record.</param>		
        /// <param name="StartIdx">The starting index of the range to be loaded </param>		
        /// <param name="EndIdx">The end index of the range to be loaded.</param>		
        /// <param name="GetAuditFields">Should the method return fields for VersionNumber</param>		
        public virtual EntityList<CompositionEntity1> BulkLoad(EntityIdListDataRecord CompositionEntity1Ids, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(CompositionEntity1Ids, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Gets all CompositionEntity1's by ID's in the range of StartIdx and EndIdx.
        /// </summary>
        /// <param name="CompositionEntity1Ids">The ID's of the entities to be loaded in a data record.</param>		
        /// <param name="StartIdx">The starting index of the range to be loaded </param>		
        /// <param name="EndIdx">The end index of the range to be loaded.</param>		
        /// <param name="GetAuditFields">Should the method return fields for VersionNumber</param>		
        /// <param name="ignoreCaches">Should the method query the database directly without chaches</param>
        public virtual EntityList<CompositionEntity1> BulkLoad(EntityIdListDataRecord CompositionEntity1Ids, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CompositionEntity1> retVal;
            RepositoryParameterCollection param = new RepositoryParameterCollection();
            param.AddInParameter("CompositionEntity1Ids", DbType.Object, GetDbValue(CompositionEntity1Ids));
            if (CompositionEntity1Ids == null)
                param.Last().Value = null;
            param.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            param.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
            if (GetAuditFields == true)
                retVal = (EntityList<CompositionEntity1>)GetCustomList(param, "[dbo].[CompositionEntity1BulkLoad]", ignoreCaches, true);
            else
                retVal = (EntityList<CompositionEntity1>)GetCustomList(param, "[dbo].[CompositionEntity1BulkLoadWithoutAuditFields]", ignoreCaches, false);
            return retVal;
        }

        #endregion
    }
}
