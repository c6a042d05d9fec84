using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Summary description for JoinQueryInjectionRepository.
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class JoinQueryInjectionRepositoryGenerated : EntityRepository<JoinQueryInjection>
	{
        public const string PROC_INSERT = "dbo.JoinQueryInjectionInsert";
        public const string PROC_UPDATE = "dbo.JoinQueryInjectionUpdate";
        public const string PROC_DELETE = "dbo.JoinQueryInjectionDelete";

        /// <summary>
        /// Initializes a new instance of the JoinQueryInjectionRepositoryGenerated class.
        /// </summary>
		public JoinQueryInjectionRepositoryGenerated(string databaseName) : base(databaseName)
		{

		}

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
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> nameList = new List<string>();
			return nameList;
		}
		
        private void AddCommonParameters(DbCommand command, JoinQueryInjection entity, int mode)
        {
			if (mode == 2)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id ));

			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name ));

			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder ));
        }

        protected override void AddInsertParameters(DbCommand command, JoinQueryInjection entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, JoinQueryInjection entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, JoinQueryInjection entity)
        {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id ));
        }

		protected override void OnBeforeInsert(JoinQueryInjection entity)
        {



        }

        protected override void OnBeforeUpdate(JoinQueryInjection entity)
        {



        }

        protected override void InsertChildren(JoinQueryInjection entity)
        {
		}

        public override void UpdateChildrenReference(JoinQueryInjection entity)
        {
            base.UpdateChildrenReference(entity);

           
        }

        protected override void UpdateChildren(JoinQueryInjection entity)
        {
		}

        protected override void DeleteChildren(JoinQueryInjection entity)
        {
        }

        protected override InsertTable<JoinQueryInjection> CreateInsertTable()
        {
            return new JoinQueryInjectionInsertTable();
        }

        protected override UpdateTable<JoinQueryInjection> CreateUpdateTable()
        {
            return new JoinQueryInjectionUpdateTable();
        }

        protected override string GetCUDProcedureName()
        {
            return "[dbo].[JoinQueryInjectionBulkCUD]";
        }
        /// <summary>
        /// Retrieve the full list of objects in the table.
        /// </summary>
        /// <returns>The complete list of JoinQueryInjection objects.</returns>
        public virtual EntityList<JoinQueryInjection> JoinQueryInjectionInJoinClause()
        {
            return this.JoinQueryInjectionInJoinClause(null, false);
        }
        /// <summary>
        /// Retrieve the full list of objects in the table.
        /// </summary>
        /// <param name="GetAuditFields">Specifies if to return or not the audit columns of the object</param>
        /// <returns>The complete list of JoinQueryInjection objects.</returns>
        public virtual EntityList<JoinQueryInjection> JoinQueryInjectionInJoinClause(Nullable<bool> GetAuditFields)
        {
            return this.JoinQueryInjectionInJoinClause(GetAuditFields, false);
        }
        /// <summary>
        /// Retrieve the full list of objects in the table.
        /// </summary>
        /// <param name="GetAuditFields">Specifies if to return or not the audit columns of the object</param>
        /// <param name="ignoreCaches">Ignore Caching mechanism and enforce retrieving the value from the database</param>
        /// <returns>The complete list of JoinQueryInjection objects.</returns>
        public virtual EntityList<JoinQueryInjection> JoinQueryInjectionInJoinClause(Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<JoinQueryInjection> entityList;
            if (GetAuditFields.HasValue && GetAuditFields.Value) { 
                 entityList = this.GetCustomList("[dbo].[JoinQueryInjectionJoinQueryInjectionInJoinClause]", ignoreCaches, true);
            }
            else
            {
                 entityList = this.GetCustomList("[dbo].[JoinQueryInjectionJoinQueryInjectionInJoinClauseWithoutAuditFields]", ignoreCaches, false);
            }
            return entityList;
        }

        /// <summary>
        /// Returns an entity based on its primary key.
        /// </summary>
        /// <param name="Id">The primary key value.</param>
        /// <returns>A JoinQueryInjection object.</returns>
        public override JoinQueryInjection GetById(Int64 Id)
        {
           return this.GetById(Id, null, false);
        }
        /// <summary>
        /// Returns an entity based on its primary key.
        /// </summary>
        /// <param name="Id">The primary key value.</param>
        /// <param name="GetAuditFields">Specifies if to return or not the audit columns of the object</param>
        /// <returns>A JoinQueryInjection object.</returns>
        public override JoinQueryInjection GetById(Int64 Id, Nullable<bool> GetAuditFields)
        {
           return this.GetById(Id, GetAuditFields, false);
        }
        /// <summary>
        /// Returns an entity based on its primary key.
        /// </summary>
        /// <param name="Id">The primary key value.</param>
        /// <param name="GetAuditFields">Specifies if to return or not the audit columns of the object</param>
        /// <param name="ignoreCaches">Ignore Caching mechanism and enforce retrieving the value from the database</param>
        /// <returns>A JoinQueryInjection object.</returns>
        public override JoinQueryInjection GetById(Int64 Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
			paramCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));



            JoinQueryInjection ret;
            if (GetAuditFields.HasValue && GetAuditFields.Value) { 
                 ret = this.GetCustom(paramCollection, "[dbo].[JoinQueryInjectionGetById]", ignoreCaches, true);
            }
            else
            {
                 ret = this.GetCustom(paramCollection, "[dbo].[JoinQueryInjectionGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return ret;
        }

        /// <summary>
        /// Retrieve the full list of objects in the table.
        /// </summary>
        /// <returns>The complete list of JoinQueryInjection objects.</returns>
        public virtual EntityList<JoinQueryInjection> GetAll()
        {
            return this.GetAll(null, false);
        }
        /// <summary>
        /// Retrieve the full list of objects in the table.
        /// </summary>
        /// <param name="GetAuditFields">Specifies if to return or not the audit columns of the object</param>
        /// <returns>The complete list of JoinQueryInjection objects.</returns>
        public virtual EntityList<JoinQueryInjection> GetAll(Nullable<bool> GetAuditFields)
        {
            return this.GetAll(GetAuditFields, false);
        }
        /// <summary>
        /// Retrieve the full list of objects in the table.
        /// </summary>
        /// <param name="GetAuditFields">Specifies if to return or not the audit columns of the object</param>
        /// <param name="ignoreCaches">Ignore Caching mechanism and enforce retrieving the value from the database</param>
        /// <returns>The complete list of JoinQueryInjection objects.</returns>
        public virtual EntityList<JoinQueryInjection> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<JoinQueryInjection> entityList;
            if (GetAuditFields.HasValue && GetAuditFields.Value) { 
                 entityList = this.GetCustomList("[dbo].[JoinQueryInjectionGetAll]", ignoreCaches, true);
            }
            else
            {
                 entityList = this.GetCustomList("[dbo].[JoinQueryInjectionGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return entityList;
        }

        /// <summary>
        /// Retrieves a list of entities for a given set of primary keys
        /// </summary>
		/// <param name="JoinQueryInjectionIds">The list of ids</param>
		/// <param name="StartIdx"> The start index</param>
		/// <param name="EndIdx">The end index</param>
        public virtual EntityList<JoinQueryInjection> BulkLoad(EntityIdListDataRecord JoinQueryInjectionIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx)
        {
            return this.BulkLoad(JoinQueryInjectionIds, StartIdx, EndIdx, null, false);
        }
        /// <summary>
        /// Retrieves a list of entities for a given set of primary keys
        /// </summary>
		/// <param name="JoinQueryInjectionIds">The list of ids</param>
		/// <param name="StartIdx"> The start index</param>
		/// <param name="EndIdx">The end index</param>
		/// <param name="GetAuditFields">Specifies if to return or not the audit columns of the object</param>
        public virtual EntityList<JoinQueryInjection> BulkLoad(EntityIdListDataRecord JoinQueryInjectionIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<bool> GetAuditFields)
        {
            return this.BulkLoad(JoinQueryInjectionIds, StartIdx, EndIdx, GetAuditFields, false);
        }
        /// <summary>
        /// Retrieves a list of entities for a given set of primary keys
        /// </summary>
		/// <param name="JoinQueryInjectionIds">The list of ids</param>
		/// <param name="StartIdx"> The start index</param>
		/// <param name="EndIdx">The end index</param>
		/// <param name="GetAuditFields">Specifies if to return or not the audit columns of the object</param>
		/// <param name="ignoreCaches">Ignore Caching mechanism and enforce retrieving the value from the database</param>
        public virtual EntityList<JoinQueryInjection> BulkLoad(EntityIdListDataRecord JoinQueryInjectionIds, Nullable<Int64> StartIdx, Nullable<Int64> EndIdx, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<JoinQueryInjection> entityList;
            RepositoryParameterCollection paramCollection = new RepositoryParameterCollection();
			paramCollection.AddInParameter("JoinQueryInjectionIds", System.Data.DbType.Object, GetDbValue(JoinQueryInjectionIds));
			if (JoinQueryInjectionIds == null)
				paramCollection.Last().Value = null;
			paramCollection.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx.Value : 1));
			paramCollection.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx.Value : Int64.MaxValue));

            if (GetAuditFields.HasValue && GetAuditFields.Value) { 
                 entityList = this.GetCustomList(paramCollection, "[dbo].[JoinQueryInjectionBulkLoad]", ignoreCaches, true);
            }
            else
            {
                 entityList = this.GetCustomList(paramCollection, "[dbo].[JoinQueryInjectionBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            return entityList;
        }

	}
}
