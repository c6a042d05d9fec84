#pragma warning disable 1591

using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Sybetec
{
    /// <summary>
    /// Repository for the Emp entity.
    /// </summary>
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class EmpRepositoryGenerated : EntityRepository<Emp>
    {
        public const string PROC_INSERT = "dbo.EmpInsert"; 
        public const string PROC_UPDATE = "dbo.EmpUpdate"; 
        public const string PROC_DELETE = "dbo.EmpDelete";

        public EmpRepositoryGenerated(string databaseName) : base(databaseName) { }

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

        protected override bool ShouldIndexNIEData
        {
            get { return true; }
        }

        /// <summary>
        /// gets a list of paths to entities which have a reference to this entity. e.g. Employee/Roles/CurrentRole/Employee
        /// </summary>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> tmpList = new List<string>();            
            return tmpList;
        }

        #region Parameter Handling

        private void AddCommonParameters(DbCommand command, Emp entity, int mode)
        {
            // Primary Key is only included with Update
            if(mode == 2)
                this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));

                this.Database.AddInParameter(command, "Name", DbType.String, this.GetDbValue(entity.Name));
            
                this.Database.AddInParameter(command, "UserName", DbType.String, this.GetDbValue(entity.UserName));
            
                this.Database.AddInParameter(command, "Password", DbType.Binary, this.GetDbValue(entity.Password));
            
                this.Database.AddInParameter(command, "CurrentRole", DbType.Int64, this.GetDbValue(entity.CurrentRoleId));
            
                this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, this.GetDbValue(entity.PersistOrder));
            
        }

        protected override void AddInsertParameters(DbCommand command, Emp entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, Emp entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, Emp entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, this.GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(Emp entity)
        {
        }

        protected override void OnBeforeUpdate(Emp entity)
        {
        }

        #endregion Parameter Handling

        protected override void InsertChildren(Emp entity)
        {
            if (entity.TasksFilled)
            {
                TaskGenerated.Repository.Save(entity.Tasks);
            }
        }

        public override void UpdateChildrenReference(Emp entity)
        {
            base.UpdateChildrenReference(entity);
            if (entity.TasksFilled)
            {
                foreach (Task entityTasks in entity.Tasks)
                {
                            entityTasks.OwnerId = entity.Id;
                    }
                }
        }
        
        protected override void UpdateChildren(Emp entity)
        {
            if (entity.TasksFilled || entity.TasksRemovedIdsFilled)
            {
				TaskGenerated.Repository.Save(entity.Tasks);
            }
        }

        protected override void DeleteChildren(Emp entity)
        {
            if (entity != null)
            {
				if (entity.Tasks != null && entity.Tasks.Count > 0)
				{
					entity.Tasks.Clear();
					TaskGenerated.Repository.Save(entity.Tasks);
			    }
            }
        }

        protected override InsertTable<Emp> CreateInsertTable() { return new EmpInsertTable(); }
        protected override UpdateTable<Emp> CreateUpdateTable() { return new EmpUpdateTable(); }

        protected override string GetCUDProcedureName() { return "[dbo].[EmpBulkCUD]"; }

        /// <summary>
        /// Returns true if employee with given UserName exists in Employee table
        /// </summary>
        public virtual CheckEmployeeQueryResultSet CheckEmployee(string UserName)
        {
            return CheckEmployee(UserName, false);
        }

        public virtual CheckEmployeeQueryResultSet CheckEmployee(string UserName,
        bool ignoreCaches)
        {
            var resultSet = default(CheckEmployeeQueryResultSet);
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("UserName", DbType.String, this.GetDbValue(UserName));
                                  
            resultSet = GetCustom<CheckEmployeeQueryResultSet>(parameters, "[dbo].[EmpCheckEmployee]", ignoreCaches);

            return resultSet;
        }

        /// <summary>
        /// employee search query - search employees used for user identification and choosing employees for various roles.
        /// </summary>
        public virtual PagedList<EmployeeSearchQueryResultSet> EmployeeSearch()
        {
            return EmployeeSearch(null, false);
        }

        /// <summary>
        /// Handling language support with ORDER BY functions, where text field should be sorted
        /// by CzechSort method. Parameter OrderParam.UserNameX has to be switched to CZ
        /// sorting type.
        /// </summary>
        /// <param name="orderParameter">Original ORDER BY parameter</param>
        /// <returns>Changed parameter if original has UserNameX.</returns>
        private EmployeeSearchOrderParamEnum? GetOrderParameterByLanguage(EmployeeSearchOrderParamEnum? orderParameter)
        {
            // Is order parameter ordered by language-specific text field?
            if (orderParameter != null && BusinessTransaction.CurrentContext != null &&
                BusinessTransaction.CurrentContext.GetLanguageCode() != null &&
                BusinessTransaction.CurrentContext.GetLanguageCode().Equals("CS",
                    StringComparison.InvariantCultureIgnoreCase))
            {
                switch (orderParameter)
                {
                    case EmployeeSearchOrderParamEnum.UserNameASC:
                        return EmployeeSearchOrderParamEnum.UserName_CZ_ASC;
                    case EmployeeSearchOrderParamEnum.UserNameDESC:
                        return EmployeeSearchOrderParamEnum.UserName_CZ_DESC;
                }
            }

            return orderParameter;
        }

        public virtual PagedList<EmployeeSearchQueryResultSet> EmployeeSearch(EmployeeSearchQueryParameters args)
        {
            return EmployeeSearch(args, false);
        }

        public virtual PagedList<EmployeeSearchQueryResultSet> EmployeeSearch(EmployeeSearchQueryParameters args, bool ignoreCaches)
        {
            PagedList<EmployeeSearchQueryResultSet> resultSetCollection;
            if (args == null)
                args = new EmployeeSearchQueryParameters();
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("UserName", DbType.String, this.GetDbValue(args.UserName, args.AddJokerCharToTextFields));             
            parameters.AddInParameter("Name", DbType.String, this.GetDbValue(args.Name, args.AddJokerCharToTextFields));             
            parameters.AddInParameter("TaskName", DbType.String, this.GetDbValue(args.TaskName, args.AddJokerCharToTextFields));             
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(args.StartIdx == null? 1L : args.StartIdx, args.AddJokerCharToTextFields));             
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(args.EndIdx == null? long.MaxValue : args.EndIdx, args.AddJokerCharToTextFields));
            parameters.AddInParameter("OrderParam", DbType.Int32, this.GetDbValue(GetOrderParameterByLanguage(args.OrderParam)));             
            parameters.AddInParameter("AllWords2Search", DbType.String, this.GetDbValueForFullTextSearch(args.AllWords2Search, false));                                  
            // Search using stored procedure 'EmployeeSearch_1'
                if(args.AllWords2Search == null)
                    resultSetCollection = GetCustomList<EmployeeSearchQueryResultSet>(parameters, "[dbo].[EmpEmployeeSearch_1]", ignoreCaches);
                // Search using stored procedure 'EmployeeSearch_2'
                else
                    resultSetCollection = GetCustomList<EmployeeSearchQueryResultSet>(parameters, "[dbo].[EmpEmployeeSearch_2]", ignoreCaches);

            return resultSetCollection;
        }

        public override Emp GetById(Int64 Id)
        {
            return GetById(Id, null, false);
        }

        public override Emp GetById(Int64 Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }

        public override Emp GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
        {
            Emp entity;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));             
            if (GetAuditFields != null && GetAuditFields.Value)
                entity = GetCustom(parameters, "[dbo].[EmpGetById]", ignoreCaches, true);
            else
                entity = GetCustom(parameters, "[dbo].[EmpGetByIdWithoutAuditFields]", ignoreCaches, false);            
            return entity;
        }

        public virtual EntityList<Emp> GetByIds(EntityIdListDataRecord EmpIds)
        {
            return GetByIds(EmpIds, null, false);
        }

        public virtual EntityList<Emp> GetByIds(EntityIdListDataRecord EmpIds,
        bool? GetAuditFields)
        {
            return GetByIds(EmpIds, GetAuditFields, false);
        }

        public virtual EntityList<Emp> GetByIds(EntityIdListDataRecord EmpIds,
        bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Emp> entityList;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("EmpIds", DbType.Object, this.GetDbValue(EmpIds));
            if (EmpIds == null)
                parameters.Last().Value = null;                              
            if (GetAuditFields != null && GetAuditFields.Value)
                entityList = GetCustomList(parameters, "[dbo].[EmpGetByIds]", ignoreCaches, true);
            else
                entityList = GetCustomList(parameters, "[dbo].[EmpGetByIdsWithoutAuditFields]", ignoreCaches, false);
            return entityList;
        }

        /// <summary>
        /// Returns all Ids of Emp entities.
        /// </summary>
        public virtual PagedList<GetAllEmpIdsQueryResultSet> GetAllEmpIds()
        {
            return GetAllEmpIds(null, null, false);
        }

        /// <summary>
        /// Returns all Ids of Emp entities.
        /// </summary>
        public virtual PagedList<GetAllEmpIdsQueryResultSet> GetAllEmpIds(long? StartIdx,
        long? EndIdx)
        {
            return GetAllEmpIds(StartIdx, EndIdx, false);
        }

        /// <summary>
        /// Returns all Ids of Emp entities.
        /// </summary>
        public virtual PagedList<GetAllEmpIdsQueryResultSet> GetAllEmpIds(long? StartIdx,
        long? EndIdx, bool ignoreCaches)
        {
            PagedList<GetAllEmpIdsQueryResultSet> resultSetCollection;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx == null? 1L : StartIdx));             
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx == null? long.MaxValue : EndIdx));
            resultSetCollection = GetCustomList<GetAllEmpIdsQueryResultSet>(parameters, "[dbo].[EmpGetAllEmpIds]", ignoreCaches);
            return resultSetCollection;
        }

        public virtual EntityList<Emp> GetByCurrentRole(Int64 CurrentRoleId)
        {
            return GetByCurrentRole(CurrentRoleId, null, false);
        }

        public virtual EntityList<Emp> GetByCurrentRole(Int64 CurrentRoleId,
        bool? GetAuditFields)
        {
            return GetByCurrentRole(CurrentRoleId, GetAuditFields, false);
        }

        public virtual EntityList<Emp> GetByCurrentRole(Int64 CurrentRoleId,
        bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Emp> entityList;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("CurrentRoleId", DbType.Int64, this.GetDbValue(CurrentRoleId));                                  
            if (GetAuditFields != null && GetAuditFields.Value)
                entityList = GetCustomList(parameters, "[dbo].[EmpGetByCurrentRole]", ignoreCaches, true);
            else
                entityList = GetCustomList(parameters, "[dbo].[EmpGetByCurrentRoleWithoutAuditFields]", ignoreCaches, false);
            return entityList;
        }
        /// <summary>
        /// Get all Employees.
        /// </summary>
        public virtual EntityList<Emp> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<Emp> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Get all Employees.
        /// </summary>
        public virtual EntityList<Emp> GetAll(bool? GetAuditFields,
        bool ignoreCaches)
        {
            EntityList<Emp> entityList;
            if (GetAuditFields != null && GetAuditFields.Value)
                entityList = GetCustomList("[dbo].[EmpGetAll]", ignoreCaches, true);
            else
                entityList = GetCustomList("[dbo].[EmpGetAllWithoutAuditFields]", ignoreCaches, false);
            return entityList;
        }

        /// <summary>
        /// Loads Entities for given Id filter, paging and audit fields get options.
        /// </summary>
        public virtual EntityList<Emp> BulkLoad(EntityIdListDataRecord EmpIds,
        long? StartIdx, long? EndIdx)
        {
            return BulkLoad(EmpIds, StartIdx, EndIdx, null, false);
        }

        /// <summary>
        /// Loads Entities for given Id filter, paging and audit fields get options.
        /// </summary>
        public virtual EntityList<Emp> BulkLoad(EntityIdListDataRecord EmpIds,
        long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(EmpIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        /// <summary>
        /// Loads Entities for given Id filter, paging and audit fields get options.
        /// </summary>
        public virtual EntityList<Emp> BulkLoad(EntityIdListDataRecord EmpIds,
        long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<Emp> entityList;
            var parameters = new RepositoryParameterCollection(); 
            parameters.AddInParameter("EmpIds", DbType.Object, this.GetDbValue(EmpIds));
            if (EmpIds == null)
                parameters.Last().Value = null;                              
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx == null? 1L : StartIdx));             
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx == null? long.MaxValue : EndIdx));
            if (GetAuditFields != null && GetAuditFields.Value)
                entityList = GetCustomList(parameters, "[dbo].[EmpBulkLoad]", ignoreCaches, true);
            else
                entityList = GetCustomList(parameters, "[dbo].[EmpBulkLoadWithoutAuditFields]", ignoreCaches, false);
            return entityList;
        }

    }
}

#pragma warning restore 1591
