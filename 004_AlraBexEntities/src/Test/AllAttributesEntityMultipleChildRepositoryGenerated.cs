using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using NextWay.CommonBusiness.Entities;
using System.ServiceModel.Configuration;
namespace AlraBex.Entities.Test
{
    /// <generated/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class AllAttributesEntityMultipleChildRepositoryGenerated : EntityRepository<AllAttributesEntityMultipleChild>
    {
        #region constructors
        public AllAttributesEntityMultipleChildRepositoryGenerated(string databaseName) : base(databaseName) { } 
        #endregion
  
        #region procedure names
        public const string PROC_INSERT = "dbo.AllAttributesEntityMultipleChildInsert";
        protected override string InsertProc { get { return PROC_INSERT; } }

        public const string PROC_UPDATE = "dbo.AllAttributesEntityMultipleChildUpdate";
        protected override string UpdateProc { get { return PROC_UPDATE; } }

        public const string PROC_DELETE = "dbo.AllAttributesEntityMultipleChildDelete";
        protected override string DeleteProc { get { return PROC_DELETE; } }
        #endregion

        #region related tables
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> returnlist = new List<string>();
            
            return returnlist;
        }
        #endregion
  
        #region Hook Methods
        /// <summary>
        /// Adds insert, edit, delete parameters relating to the parent entity
        /// </summary>
        private void AddCommonParameters(DbCommand command, AllAttributesEntityMultipleChild entity, int mode)
        {
            if (mode == 2)
            {
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "IsActive", DbType.Boolean, GetDbValue(entity.IsActive));
            Database.AddInParameter(command, "Aggregation", DbType.Int64, GetDbValue(entity.AggregationId));
            Database.AddInParameter(command, "AllAttributesEntityMultipleComposition", DbType.Int64, GetDbValue(entity.AllAttributesEntityMultipleCompositionId));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
            // mdastudio:begincustomcode(insertupdatedeletemodifyparameters, Add Custom Parameters)
            // mdastudio:endcustomcode
        }
        
        protected override void AddInsertParameters(DbCommand command, AllAttributesEntityMultipleChild entity)
        {
            AddCommonParameters(command, entity, 1);
        }
		
        protected override void AddUpdateParameters(DbCommand command, AllAttributesEntityMultipleChild entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, AllAttributesEntityMultipleChild entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
        
        protected override void OnBeforeInsert(AllAttributesEntityMultipleChild entity)
        {
            // mdastudio:begincustomcode(onbeforeinsert, Validations before Insert)
            // mdastudio:endcustomcode
        }

        protected override void OnBeforeUpdate(AllAttributesEntityMultipleChild entity)
        {
            // mdastudio:begincustomcode(onbeforeupdate, Validations before Update)
            // mdastudio:endcustomcode
        }
        
        protected override void InsertChildren(AllAttributesEntityMultipleChild entity)
        {
            // mdastudio:begincustomcode(insertchildren, Insert Child Entities)
            // mdastudio:endcustomcode
        }
        
        public override void UpdateChildrenReference(AllAttributesEntityMultipleChild entity)
        {
            base.UpdateChildrenReference(entity);
            // mdastudio:begincustomcode(updatechildrenreference, Update Child Parent References)
            // mdastudio:endcustomcode
        }

        protected override void UpdateChildren(AllAttributesEntityMultipleChild entity)
        {
            // mdastudio:begincustomcode(updatechildren, Update Child Entities)
            // mdastudio:endcustomcode
        }
        
        protected override void DeleteChildren(AllAttributesEntityMultipleChild entity)
        {
            // mdastudio:begincustomcode(deletechildren, Delete Child Entities)
            // mdastudio:endcustomcode
        }
        #endregion

        #region Dynamic Entity Lists
        protected override InsertTable<AllAttributesEntityMultipleChild> CreateInsertTable()
        {
            return new AllAttributesEntityMultipleChildInsertTable();
        }

        protected override UpdateTable<AllAttributesEntityMultipleChild> CreateUpdateTable()
        {
            return new AllAttributesEntityMultipleChildUpdateTable();
        }
        
        protected override string GetCUDProcedureName()
        {
            return "[dbo].[AllAttributesEntityMultipleChildBulkCUD]";
        }
        #endregion
  
        #region Retrieval methods
        
        /// <summary>
        /// Gets <see cref="AllAttributesEntityMultipleChild"/> record from the database.
        /// </summary>
        /// <exception cref="ApplicationException">Throws Application exception if record not found.</exception>    
        public override AllAttributesEntityMultipleChild GetById(long Id)
        {
            return GetById(Id, null, false);
        }
        /// <summary>
        /// Gets <see cref="AllAttributesEntityMultipleChild"/> record from the database.
        /// </summary>
        /// <exception cref="ApplicationException">Throws Application exception if record not found.</exception>    
        public override AllAttributesEntityMultipleChild GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        /// <summary>
        /// Gets <see cref="AllAttributesEntityMultipleChild"/> record from the database.
        /// </summary>
        /// <exception cref="ApplicationException">Throws Application exception if record not found.</exception>    
        public override AllAttributesEntityMultipleChild GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            AllAttributesEntityMultipleChild entity;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                entity = GetCustom(parameters, "[dbo].[AllAttributesEntityMultipleChildGetById]",ignoreCaches,true); // mdastudio:generatedline(getbyid)
            }
            else 
            {
                entity = GetCustom(parameters, "[dbo].[AllAttributesEntityMultipleChildGetByIdWithoutAuditFields]",ignoreCaches,false); // mdastudio:generatedline(getbyid)
            }
            return entity;
        }

        /// <summary>
        /// Gets <see cref="AllAttributesEntityMultipleChild"/> record from the database.
        /// </summary>
        /// <exception cref="ApplicationException">Throws Application exception if record not found.</exception>    
        public virtual EntityList<AllAttributesEntityMultipleChild> GetByAggregation(long AggregationId)
        {
            return GetByAggregation(AggregationId, null, false);
        }
        /// <summary>
        /// Gets <see cref="AllAttributesEntityMultipleChild"/> record from the database.
        /// </summary>
        /// <exception cref="ApplicationException">Throws Application exception if record not found.</exception>    
        public virtual EntityList<AllAttributesEntityMultipleChild> GetByAggregation(long AggregationId, bool? GetAuditFields)
        {
            return GetByAggregation(AggregationId, GetAuditFields, false);
        }
        /// <summary>
        /// This retrieves a list of AllAttributesEntityMultipleChild entities from the database using:
        /// Attribute: Aggregation = @AggregationId  
        ///  
        /// </summary>
        public virtual EntityList<AllAttributesEntityMultipleChild> GetByAggregation(long AggregationId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AllAttributesEntityMultipleChild> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AggregationId", DbType.Int64, GetDbValue(AggregationId));

            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                entities = GetCustomList(parameters, "[dbo].[AllAttributesEntityMultipleChildGetByAggregation]",ignoreCaches,true); // mdastudio:generatedline(reverse)
            } else {
                entities = GetCustomList(parameters, "[dbo].[AllAttributesEntityMultipleChildGetByAggregationWithoutAuditFields]",ignoreCaches,false); // mdastudio:generatedline(reverse)
            }
            return entities;
        }
        /// <summary>
        /// Gets <see cref="AllAttributesEntityMultipleChild"/> record from the database.
        /// </summary>
        /// <exception cref="ApplicationException">Throws Application exception if record not found.</exception>    
        public virtual EntityList<AllAttributesEntityMultipleChild> ByAllAttributesEntityMultipleComposition(long AllAttributesEntityId)
        {
            return ByAllAttributesEntityMultipleComposition(AllAttributesEntityId, null, false);
        }
        /// <summary>
        /// Gets <see cref="AllAttributesEntityMultipleChild"/> record from the database.
        /// </summary>
        /// <exception cref="ApplicationException">Throws Application exception if record not found.</exception>    
        public virtual EntityList<AllAttributesEntityMultipleChild> ByAllAttributesEntityMultipleComposition(long AllAttributesEntityId, bool? GetAuditFields)
        {
            return ByAllAttributesEntityMultipleComposition(AllAttributesEntityId, GetAuditFields, false);
        }
        /// <summary>
        /// This retrieves a list of AllAttributesEntityMultipleChild entities from the database using:
        /// Attribute: AllAttributesEntityMultipleComposition = @AllAttributesEntityId  
        ///  
        /// </summary>
        public virtual EntityList<AllAttributesEntityMultipleChild> ByAllAttributesEntityMultipleComposition(long AllAttributesEntityId, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AllAttributesEntityMultipleChild> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AllAttributesEntityId", DbType.Int64, GetDbValue(AllAttributesEntityId));

            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                entities = GetCustomList(parameters, "[dbo].[AllAttributesEntityMultipleChildByAllAttributesEntityMultipleComposition]",ignoreCaches,true); // mdastudio:generatedline(reverse)
            } else {
                entities = GetCustomList(parameters, "[dbo].[AllAttributesEntityMultipleChildByAllAttributesEntityMultipleCompositionWithoutAuditFields]",ignoreCaches,false); // mdastudio:generatedline(reverse)
            }
            return entities;
        }
        /// <summary>
        /// Gets <see cref="AllAttributesEntityMultipleChild"/> record from the database.
        /// </summary>
        /// <exception cref="ApplicationException">Throws Application exception if record not found.</exception>    
        public virtual EntityList<AllAttributesEntityMultipleChild> GetAll()
        {
            return GetAll(null, false);
        }
        /// <summary>
        /// Gets <see cref="AllAttributesEntityMultipleChild"/> record from the database.
        /// </summary>
        /// <exception cref="ApplicationException">Throws Application exception if record not found.</exception>    
        public virtual EntityList<AllAttributesEntityMultipleChild> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        /// <summary>
        /// This retrieves a list of AllAttributesEntityMultipleChild entities from the database using:
        /// Procedure: AllAttributesEntityMultipleChildGetAll 
        ///  
        /// </summary>
        public virtual EntityList<AllAttributesEntityMultipleChild> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AllAttributesEntityMultipleChild> entities;
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                entities = GetCustomList("[dbo].[AllAttributesEntityMultipleChildGetAll]",ignoreCaches,true); // mdastudio:generatedline(reverse)
            } else {
                entities = GetCustomList("[dbo].[AllAttributesEntityMultipleChildGetAllWithoutAuditFields]",ignoreCaches,false); // mdastudio:generatedline(reverse)
            }
            return entities;
        }
        /// <summary>
        /// Gets <see cref="AllAttributesEntityMultipleChild"/> record from the database.
        /// </summary>
        /// <exception cref="ApplicationException">Throws Application exception if record not found.</exception>    
        public virtual EntityList<AllAttributesEntityMultipleChild> BulkLoad(EntityIdListDataRecord AllAttributesEntityMultipleChildIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(AllAttributesEntityMultipleChildIds, StartIdx, EndIdx, null, false);
        }
        /// <summary>
        /// Gets <see cref="AllAttributesEntityMultipleChild"/> record from the database.
        /// </summary>
        /// <exception cref="ApplicationException">Throws Application exception if record not found.</exception>    
        public virtual EntityList<AllAttributesEntityMultipleChild> BulkLoad(EntityIdListDataRecord AllAttributesEntityMultipleChildIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(AllAttributesEntityMultipleChildIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        /// <summary>
        /// This retrieves a list of AllAttributesEntityMultipleChild entities from the database using:
        /// Procedure: AllAttributesEntityMultipleChildBulkLoad 
        ///  
        /// </summary>
        public virtual EntityList<AllAttributesEntityMultipleChild> BulkLoad(EntityIdListDataRecord AllAttributesEntityMultipleChildIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<AllAttributesEntityMultipleChild> entities;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("AllAttributesEntityMultipleChildIds", DbType.Object, GetDbValue(AllAttributesEntityMultipleChildIds));
            if (AllAttributesEntityMultipleChildIds == null) {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));
            if (GetAuditFields.HasValue && GetAuditFields.Value) {
                entities = GetCustomList(parameters, "[dbo].[AllAttributesEntityMultipleChildBulkLoad]",ignoreCaches,true); // mdastudio:generatedline(reverse)
            } else {
                entities = GetCustomList(parameters, "[dbo].[AllAttributesEntityMultipleChildBulkLoadWithoutAuditFields]",ignoreCaches,false); // mdastudio:generatedline(reverse)
            }
            return entities;
        }

        #endregion

        // mdastudio:begincustomcode(AdditionalMethods,Additional Methods)
        // mdastudio:endcustomcode
    }
}
