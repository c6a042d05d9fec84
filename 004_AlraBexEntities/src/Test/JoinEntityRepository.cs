using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using CommonBusinessEntities = NextWay.CommonBusiness.Entities;

namespace AlraBex.Entities.Test
{

    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class JoinEntityRepositoryGenerated : EntityRepository<JoinEntity>
    {
        public const string PROC_INSERT = "dbo.JoinEntityInsert";
        public const string PROC_UPDATE = "dbo.JoinEntityUpdate";
        public const string PROC_DELETE = "dbo.JoinEntityDelete";

        public JoinEntityRepositoryGenerated(string databaseName) : base(databaseName) { }

        protected override string InsertProc { get { return PROC_INSERT; } }
        protected override string UpdateProc { get { return PROC_UPDATE; } }
        protected override string DeleteProc { get { return PROC_DELETE; } }

        /// <inheritdocs/>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var list = new List<string>();

            // Generate the list of all entity names that have relations to this entity
            return list;
        }

        private void AddCommonParameters(DbCommand command, JoinEntity entity, int mode)
        {
            if (mode == 2) { Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id)); }
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        /// <inheritdoc/>
        protected override void AddInsertParameters(DbCommand command, JoinEntity entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        /// <inheritdoc/>
        protected override void AddUpdateParameters(DbCommand command, JoinEntity entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        /// <inheritdoc/>
        protected override void AddDeleteParameters(DbCommand command, JoinEntity entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        /// <inheritdoc/>
        protected override void OnBeforeInsert(JoinEntity entity)
        {
        }

        /// <inheritdoc/>
        protected override void OnBeforeUpdate(JoinEntity entity)
        {
        }

        /// <inheritdoc/>
        protected override void InsertChildren(JoinEntity entity)
        {            
        }


        /// <summary>
        /// Update childrens references Id's in a new recently saved Entity.
        /// </summary>
        public override void UpdateChildrenReference(JoinEntity entity)
        {
            base.UpdateChildrenReference(entity);
        }

        /// <inheritdoc/>
        protected override void UpdateChildren(JoinEntity entity)
        {

        }

        /// <inheritdoc/>
        protected override void DeleteChildren(JoinEntity entity)
        {
        }

        /// <inheritdoc/>
        protected override InsertTable<JoinEntity> CreateInsertTable() { return new JoinEntityInsertTable(); }

        /// <inheritdoc/>
        protected override UpdateTable<JoinEntity> CreateUpdateTable() { return new JoinEntityUpdateTable(); }

        /// <inheritdoc/>
        protected override string GetCUDProcedureName() { return "[dbo].[JoinEntityBulkCUD]"; }


        public override JoinEntity GetById(Int64 Id) { return GetById(Id, (bool?)null); }

        public override JoinEntity GetById(Int64 Id, bool? GetAuditFields) { return GetById(Id, GetAuditFields, false); }

        public override JoinEntity GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
            JoinEntity obj;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

            if(GetAuditFields != null && GetAuditFields.Value)
            {
                obj = GetCustom(parameters, "[dbo].[JoinEntityGetById]", ignoreCaches, true);
            }
            else
            {
                obj = GetCustom(parameters, "[dbo].[JoinEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return obj;
        }

        public virtual EntityList<JoinEntity> GetAll() { return GetAll((bool?)null); }

        public virtual EntityList<JoinEntity> GetAll(bool? GetAuditFields) { return GetAll(GetAuditFields, false); }

        public virtual EntityList<JoinEntity> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<JoinEntity> results;

            if(GetAuditFields != null && GetAuditFields.Value)
            {
                results = GetCustomList("[dbo].[JoinEntityGetAll]", ignoreCaches, true);
            }
            else
            {
                results = GetCustomList("[dbo].[JoinEntityGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return results;
        }

        /// <summary>Retrieves an EntityList of all of JoinEntity entities based on a set of JoinEntityIds. StartIdx and EndIdx (note that values that match these boundaries are included in the resulting List) are index values that are used to limit the number of results and offset the results based on the index value.</summary>
        public virtual EntityList<JoinEntity> BulkLoad(EntityIdListDataRecord JoinEntityIds, long? StartIdx, long? EndIdx) { return BulkLoad(JoinEntityIds, StartIdx, EndIdx, (bool?)null); }

        /// <summary>Retrieves an EntityList of all of JoinEntity entities based on a set of JoinEntityIds. StartIdx and EndIdx (note that values that match these boundaries are included in the resulting List) are index values that are used to limit the number of results and offset the results based on the index value.</summary>
        public virtual EntityList<JoinEntity> BulkLoad(EntityIdListDataRecord JoinEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields) { return BulkLoad(JoinEntityIds, StartIdx, EndIdx, GetAuditFields, false); }

        /// <summary>Retrieves an EntityList of all of JoinEntity entities based on a set of JoinEntityIds. StartIdx and EndIdx (note that values that match these boundaries are included in the resulting List) are index values that are used to limit the number of results and offset the results based on the index value.</summary>
        public virtual EntityList<JoinEntity> BulkLoad(EntityIdListDataRecord JoinEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<JoinEntity> results;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("JoinEntityIds", DbType.Object, GetDbValue(JoinEntityIds));
            if(JoinEntityIds == null) { parameters.Last().Value = null;  }

            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx != null) ? StartIdx : 1L));

            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx != null) ? EndIdx : long.MaxValue));

            if(GetAuditFields != null && GetAuditFields.Value)
            {
                results = GetCustomList(parameters, "[dbo].[JoinEntityBulkLoad]", ignoreCaches, true);
            }
            else
            {
                results = GetCustomList(parameters, "[dbo].[JoinEntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return results;
        }


    }


    #region Repository Class for JoinEntity
    public class JoinEntityRepository : JoinEntityRepositoryGenerated
    {        
        public JoinEntityRepository(string databaseName) : base (databaseName) { }
    }
    #endregion
}
