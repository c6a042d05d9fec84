#region Using directives

using System;
using System.Linq;
using System.Xml.Xsl;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using AlraBex.Entities;
using AlraBex.Entities.Sybetec;

using Fenlalio.CommonLibrary.Entities;
using System.Transactions;

#endregion

namespace AlraBex.Entities.Sybetec
{
	#region TarefasRepositoryGenerated
    /// <summary>
    /// Repository class implementing Create, Read, Update and Delete (CRUD)
    /// methods for the Tarefas persistent class.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class TarefasRepositoryGenerated: EntityRepository<Tarefas>
    {
		
	    // Mapped stored procedure names
	    public const string PROC_INSERT = "dbo.TarefasInsert";   
	    public const string PROC_UPDATE = "dbo.TarefasUpdate";   
	    public const string PROC_DELETE = "dbo.TarefasDelete";   
	

        #region Constructors
        public TarefasRepositoryGenerated(string databaseName) : base(databaseName)
        {
        }
        #endregion

		#region Procedure/Table Mapping
       

        protected override string InsertProc
        {
            get{ return PROC_INSERT; }
        }

        protected override string UpdateProc
        {
            get { return PROC_UPDATE; }
        }

        protected override string DeleteProc
        {
            get{ return PROC_DELETE; }
        }
		#endregion

		#region AddParameters

		public override List<string> getObjectNamesWhichHaveReferences2me() 
        {
            List<string> result = new List<string>();
                    
            return result;
        } 

        private void AddCommonParameters(DbCommand command, Tarefas entity, int mode)
		{
			// Mode:  1-Insert   2-Update

			if (mode == 2)
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));

			Database.AddInParameter(command, "TaskName", DbType.String, GetDbValue(entity.TaskName));
			Database.AddInParameter(command, "Category", DbType.Int64, GetDbValue(entity.CategoryId));

			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		

        protected override void AddInsertParameters(DbCommand command, Tarefas entity)
        {
            // Add the input parameters to the insert command
			this.AddCommonParameters(command, entity, 1);

        }

        protected override void AddUpdateParameters(DbCommand command, Tarefas entity)
        {
 			this.AddCommonParameters(command, entity, 2);         
        }

        protected override void AddDeleteParameters(DbCommand command, Tarefas entity)
        {
 			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
		#endregion

		#region Validation Methods
        protected override void OnBeforeInsert(Tarefas entity)
        {
                        
        }
        

        protected override void OnBeforeUpdate(Tarefas entity) 
        {
				    	
        }

        #endregion
        #region ProcessLines implementation
		
        protected override void InsertChildren(Tarefas entity)
        {
        }
		
        public override void UpdateChildrenReference(Tarefas entity)
        {
                base.UpdateChildrenReference(entity);

        }
		
        protected override void UpdateChildren(Tarefas entity)
        {

        }
		
        protected override void DeleteChildren(Tarefas entity)
        {
        }

		protected override InsertTable<Tarefas> CreateInsertTable()
		{
			return new TarefasInsertTable();
		}

		protected override UpdateTable<Tarefas> CreateUpdateTable()
		{
			return new TarefasUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[TarefasBulkCUD]";
		}
        #endregion

        #region Get and GetBy Methods
		
   
		public override Tarefas GetById(long Id)
		{
			return this.GetById(Id, null, false);
		}

		public override Tarefas GetById(long Id, bool? GetAuditFields)
		{
			return this.GetById(Id, GetAuditFields, false);
		}

		public override Tarefas GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			Tarefas result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustom(parameters, "[dbo].[TarefasGetById]", ignoreCaches, true);
			}
			else
			{
				result = GetCustom(parameters, "[dbo].[TarefasGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
   
		public virtual EntityList<Tarefas> GetByCategory(long CategoryId)
		{
			return this.GetByCategory(CategoryId, null, false);
		}

		public virtual EntityList<Tarefas> GetByCategory(long CategoryId, bool? GetAuditFields)
		{
			return this.GetByCategory(CategoryId, GetAuditFields, false);
		}

		public virtual EntityList<Tarefas> GetByCategory(long CategoryId, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Tarefas> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("CategoryId", DbType.Int64, GetDbValue(CategoryId));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[TarefasGetByCategory]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[TarefasGetByCategoryWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		public virtual EntityList<Tarefas> GetAll()
		{
			return this.GetAll(null, false);
		}

		public virtual EntityList<Tarefas> GetAll(bool? GetAuditFields)
		{
			return this.GetAll(GetAuditFields, false);
		}

		public virtual EntityList<Tarefas> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Tarefas> result;
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList("[dbo].[TarefasGetAll]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList("[dbo].[TarefasGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}

		public virtual EntityList<Tarefas> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord TarefasIds, long? StartIdx, long? EndIdx)
		{
			return this.BulkLoad(TarefasIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<Tarefas> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord TarefasIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
		{
			return this.BulkLoad(TarefasIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<Tarefas> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord TarefasIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Tarefas> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("TarefasIds", DbType.Object, GetDbValue(TarefasIds));
			if (TarefasIds == null)
			{
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : (long?)1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : (long?)long.MaxValue));
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
				result = GetCustomList(parameters, "[dbo].[TarefasBulkLoad]", ignoreCaches, true);
			}
			else
			{
				result = GetCustomList(parameters, "[dbo].[TarefasBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
        #endregion
    }
	#endregion
}
