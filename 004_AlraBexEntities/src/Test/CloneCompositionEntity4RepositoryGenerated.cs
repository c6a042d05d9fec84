using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;


namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Data access layer for CloneCompositionEntity4
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CloneCompositionEntity4RepositoryGenerated : EntityRepository<CloneCompositionEntity4>
    {
        /// <summary/>
        public const string PROC_INSERT = "dbo.CloneCompositionEntity4Insert";
        /// <summary/>
        public const string PROC_UPDATE = "dbo.CloneCompositionEntity4Update";
        /// <summary/>
        public const string PROC_DELETE = "dbo.CloneCompositionEntity4Delete";
        
        #region Constructors
        /// <summary>
        /// This class will operate using the Database with the specified name
        /// </summary>
        /// <param name="databaseName"></param>
        public CloneCompositionEntity4RepositoryGenerated(string databaseName) 
            : base(databaseName) 
        {
        }

        //-------------------------------		
        // Utility functions
        //-------------------------------
        /// <summary/>
        protected override string InsertProc
        {
            get { return PROC_INSERT; }
        }
        /// <summary/>
        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }
        /// <summary/>
        protected override string DeleteProc
        {
            get { return PROC_DELETE; }
        }
        /// <summary>
        /// Gets all names of tables which references and can reference this table
        /// </summary>
        /// <returns></returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> ret = new List<string>();
            return (ret);
        }

        #endregion

        #region Methods providing the ORM

        //-----------------------------------------
        // Insert/Update Generator Methods
        //-----------------------------------------
        /// <summary/>
        private void AddCommonParameters(DbCommand command, CloneCompositionEntity4 entity, int mode)
        {
            if (mode == 2)
            {
                // Primary Key
                Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
            }
            
            Database.AddInParameter(command, "Name", System.Data.DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        /// <summary/>
        protected override void AddInsertParameters(DbCommand command, CloneCompositionEntity4 entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        /// <summary/>
        protected override void AddUpdateParameters(DbCommand command, CloneCompositionEntity4 entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        /// <summary/>
        protected override void AddDeleteParameters(DbCommand command, CloneCompositionEntity4 entity)
        {
            // Primary Key
            Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
        }

        //-----------------------------------------
        // Used for insert and update handling
        //-----------------------------------------
        /// <summary/>
        protected override void OnBeforeInsert(CloneCompositionEntity4 entity)
        {
        }
        /// <summary/>
        protected override void OnBeforeUpdate(CloneCompositionEntity4 entity)
        {
        }
        /// <summary/>
        protected override void InsertChildren(CloneCompositionEntity4 entity)
        {
            if(entity.CompFilled)
            {
                CloneBaseEntity.Repository.Save(entity.Comp);
            }
        }
        /// <summary>
        /// Updates the reference to this entity in child objects that we have cascade create
        /// </summary>
        public override void UpdateChildrenReference(CloneCompositionEntity4 entity)
        {
            base.UpdateChildrenReference(entity);

            if(entity.CompFilled)
            {
                foreach(CloneBaseEntity childEntity in entity.Comp)
                {
                    childEntity.CloneCompositionEntity4CompId = entity.Id;
                }
            }
        }

        /// <summary/>
        protected override void UpdateChildren(CloneCompositionEntity4 entity)
        {
            if (entity.CompFilled || entity.CompRemovedIdsFilled)
            {
                CloneBaseEntity.Repository.Save(entity.Comp);
            }
        }

        /// <summary/>
        protected override void DeleteChildren(CloneCompositionEntity4 entity)
        {
            if (entity!=null && entity.Comp!=null && entity.Comp.Count>0)
            {
                entity.Comp.Clear();
                CloneBaseEntity.Repository.Save(entity.Comp);
            }
        }
        
        #endregion
        
        #region Methods providing CUD ORM

        /// <summary/>
        protected override InsertTable<CloneCompositionEntity4> CreateInsertTable()
        {
            return new CloneCompositionEntity4InsertTable();
        }

        /// <summary/>
        protected override UpdateTable<CloneCompositionEntity4> CreateUpdateTable()
        {
            return new CloneCompositionEntity4UpdateTable();
        }

        /// <summary/>
        protected override String GetCUDProcedureName()
        {
            return "[dbo].[CloneCompositionEntity4BulkCUD]";
        }
        #endregion

        #region Methods providing Get ORM
        //-----------------------------------------
        // Get Generator Methods
        //-----------------------------------------
        /// <summary>
        /// Gets an entity by the key fields
        /// </summary>
        public override CloneCompositionEntity4 GetById(long Id)
        {
            return GetById(Id,null,false);
        }
        /// <summary>
        /// Gets an entity by the key fields
        /// </summary>
        public override CloneCompositionEntity4 GetById(long Id, Boolean? GetAuditFields)
        {
            return GetById(Id,GetAuditFields,false);
        }
        /// <summary>
        /// Gets an entity by the key fields
        /// </summary>
        public override CloneCompositionEntity4 GetById(long Id, Boolean? GetAuditFields, bool ignoreCaches)
        {
            CloneCompositionEntity4 ret;
            RepositoryParameterCollection parameterCol = new RepositoryParameterCollection();
            parameterCol.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));

            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                ret = GetCustom(parameterCol, "[dbo].[CloneCompositionEntity4GetById]",ignoreCaches,true);
            }
            else
            {
                ret = GetCustom(parameterCol, "[dbo].[CloneCompositionEntity4GetByIdWithoutAuditFields]",ignoreCaches,false);
            }
            return (ret);
        }
        
        /// <summary>
        /// Gets all entities
        /// </summary>
        public virtual EntityList<CloneCompositionEntity4> GetAll()
        {
            return GetAll(null,false);
        }
        
        /// <summary>
        /// Gets all entities
        /// </summary>
        public virtual EntityList<CloneCompositionEntity4> GetAll(Boolean? GetAuditFields)
        {
            return GetAll(GetAuditFields,false);
        }
        
        /// <summary>
        /// Gets all entities
        /// </summary>
        public virtual EntityList<CloneCompositionEntity4> GetAll(Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CloneCompositionEntity4> ret;
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                ret = GetCustomList("[dbo].[CloneCompositionEntity4GetAll]",ignoreCaches,true);
            }
            else
            {
                ret = GetCustomList("[dbo].[CloneCompositionEntity4GetAllWithoutAuditFields]",ignoreCaches,false);
            }
            return (ret);
        }

        //-----------------------------------------
        // Bulk Loader Methods
        //-----------------------------------------
        /// <summary>
        /// Implementation of designed bulk loader
        /// </summary>
        public virtual EntityList<CloneCompositionEntity4> BulkLoad(EntityIdListDataRecord CloneCompositionEntity4Ids, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(CloneCompositionEntity4Ids, StartIdx, EndIdx, null, false);
        }
        /// <summary>
        /// Implementation of designed bulk loader
        /// </summary>
        public virtual EntityList<CloneCompositionEntity4> BulkLoad(EntityIdListDataRecord CloneCompositionEntity4Ids, long? StartIdx, long? EndIdx, Boolean? GetAuditFields)
        {
            return BulkLoad(CloneCompositionEntity4Ids, StartIdx, EndIdx, GetAuditFields, false);
        }
        /// <summary>
        /// Implementation of designed bulk loader
        /// </summary>
        public virtual EntityList<CloneCompositionEntity4> BulkLoad(EntityIdListDataRecord CloneCompositionEntity4Ids, long? StartIdx, long? EndIdx, Boolean? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CloneCompositionEntity4> ret;
            RepositoryParameterCollection parameterCol = new RepositoryParameterCollection();
            parameterCol.AddInParameter("CloneCompositionEntity4Ids", System.Data.DbType.Object, GetDbValue(CloneCompositionEntity4Ids));
            if(CloneCompositionEntity4Ids == null)
            {//to avoid duplicate type definition
                parameterCol.Last().Value = null;
            }
            parameterCol.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue((StartIdx != null)?StartIdx:1));
            parameterCol.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue((EndIdx != null)?EndIdx:long.MaxValue));
            
            if(GetAuditFields != null && GetAuditFields.Value == true)
            {
                ret = GetCustomList(parameterCol, "[dbo].[CloneCompositionEntity4BulkLoad]",ignoreCaches,true,null);
            }
            else
            {
                ret = GetCustomList(parameterCol, "[dbo].[CloneCompositionEntity4BulkLoadWithoutAuditFields]",ignoreCaches,false,null);
            }
            return (ret);
        }
        #endregion		
    }
}
