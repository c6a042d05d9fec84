using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.LatePersist;
using Microsoft.SqlServer.Server;


namespace AlraBex.Entities.Test{
    #region ENTITY - RootEntityWithSingleComposition
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class RootEntityWithSingleCompositionRepositoryGenerated : EntityRepository<RootEntityWithSingleComposition> 
    {

        #region Procedure Names
        public const string PROC_INSERT = "dbo.RootEntityWithSingleCompositionInsert";
        public const string PROC_UPDATE = "dbo.RootEntityWithSingleCompositionUpdate";
        public const string PROC_DELETE = "dbo.RootEntityWithSingleCompositionDelete";
		#endregion

		public RootEntityWithSingleCompositionRepositoryGenerated(string databaseName):
			base(databaseName)
        {
        }
                
		protected override string InsertProc { get { return PROC_INSERT; } }
		protected override string UpdateProc { get { return PROC_UPDATE; } }
		protected override string DeleteProc { get { return PROC_DELETE; } }
		
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> result = new List<string>();
			return result;
		}

        #region Internal Methods

        private void AddCommonParameters(DbCommand command, RootEntityWithSingleComposition entity, int mode)
        {
            if (mode == 2)
                Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
            
        protected override void AddInsertParameters(DbCommand command, RootEntityWithSingleComposition entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, RootEntityWithSingleComposition entity)
        {
            AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, RootEntityWithSingleComposition entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

        protected override void OnBeforeInsert(RootEntityWithSingleComposition entity) { }
        protected override void OnBeforeUpdate(RootEntityWithSingleComposition entity) { }

        protected override void InsertChildren(RootEntityWithSingleComposition entity)
        {
			if (entity.SimpleCompositionFilled)
				entity.SimpleComposition.Persist();	
			if (entity.ListCompositionFilled)
				ChildEntityListGenerated.Repository.Save(entity.ListComposition);	
        }

        public override void UpdateChildrenReference(RootEntityWithSingleComposition entity)
        {
            base.UpdateChildrenReference(entity);
			
			if (entity.SimpleCompositionFilled)
				entity.SimpleComposition.RootEntityWithSingleCompositionSimpleCompositionId = entity.Id;

			if (entity.ListCompositionFilled)
			{
				foreach (var item in entity.ListComposition)
				{
					item.RootEntityWithSingleCompositionListCompositionId = entity.Id;
				}
			}
        }

        protected override void UpdateChildren(RootEntityWithSingleComposition entity)
        {
			if (entity.SimpleCompositionFilled)
				entity.SimpleComposition.Persist();	
			if (entity.ListCompositionFilled || entity.ListCompositionRemovedIdsFilled)
				ChildEntityListGenerated.Repository.Save(entity.ListComposition);	
		}

        protected override void DeleteChildren(RootEntityWithSingleComposition entity)
        {
			if (entity.SimpleComposition != null) entity.SimpleComposition.Delete();
			if (entity != null && entity.ListComposition != null && entity.ListComposition.Count > 0)
            {
				entity.ListComposition.Clear();
				ChildEntityListGenerated.Repository.Save(entity.ListComposition);
			}		
		}

        #endregion

        #region BulkProcedure Methods

        protected override InsertTable<RootEntityWithSingleComposition> CreateInsertTable() { return new RootEntityWithSingleCompositionInsertTable(); }
        protected override UpdateTable<RootEntityWithSingleComposition> CreateUpdateTable() { return new RootEntityWithSingleCompositionUpdateTable(); }
        protected override string GetCUDProcedureName() { return "[dbo].[RootEntityWithSingleCompositionBulkCUD]"; }

        #endregion
        
		#region Get(s)

        public override RootEntityWithSingleComposition GetById(long Id)
        {
			return GetById(Id, null, false);
        }					
					
        public override RootEntityWithSingleComposition GetById(long Id, bool? GetAuditFields)
        {
			return GetById(Id, GetAuditFields, false);
        }

        public override RootEntityWithSingleComposition GetById( long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            RootEntityWithSingleComposition result;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
                        
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = GetCustom(parameters, "[dbo].[RootEntityWithSingleCompositionGetById]", ignoreCaches, true);
            else
                result = GetCustom(parameters, "[dbo].[RootEntityWithSingleCompositionGetByIdWithoutAuditFields]", ignoreCaches, false);

            
            return result;
		}

        public virtual EntityList<RootEntityWithSingleComposition> GetAll()
        {
			return GetAll(null, false);
        }					
					
        public virtual EntityList<RootEntityWithSingleComposition> GetAll(bool? GetAuditFields)
        {
			return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<RootEntityWithSingleComposition> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<RootEntityWithSingleComposition> result;
                        
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = GetCustomList("[dbo].[RootEntityWithSingleCompositionGetAll]", ignoreCaches, true);
            else
                result = GetCustomList("[dbo].[RootEntityWithSingleCompositionGetAllWithoutAuditFields]", ignoreCaches, false);

            
            return result;
		}

        public virtual EntityList<RootEntityWithSingleComposition> BulkLoad(EntityIdListDataRecord RootEntityWithSingleCompositionIds, long? StartIdx, long? EndIdx)
        {
			return BulkLoad( RootEntityWithSingleCompositionIds, StartIdx, EndIdx, null, false);
        }					
					
        public virtual EntityList<RootEntityWithSingleComposition> BulkLoad(EntityIdListDataRecord RootEntityWithSingleCompositionIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
			return BulkLoad( RootEntityWithSingleCompositionIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<RootEntityWithSingleComposition> BulkLoad( EntityIdListDataRecord RootEntityWithSingleCompositionIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<RootEntityWithSingleComposition> result;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();						
			parameters.AddInParameter("RootEntityWithSingleCompositionIds", DbType.Object, GetDbValue(RootEntityWithSingleCompositionIds));
				
			if (RootEntityWithSingleCompositionIds == null) parameters.Last().Value = null;
							
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));									
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));									
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
                result = GetCustomList(parameters, "[dbo].[RootEntityWithSingleCompositionBulkLoad]", ignoreCaches, true);
            else
                result = GetCustomList(parameters, "[dbo].[RootEntityWithSingleCompositionBulkLoadWithoutAuditFields]", ignoreCaches, false);

            
            return result;
		}
		#endregion
	}
	#endregion

    #region ENTITY - RootEntityWithSingleComposition

    public class RootEntityWithSingleCompositionRepository : RootEntityWithSingleCompositionRepositoryGenerated
    {
		public RootEntityWithSingleCompositionRepository(string databaseName): 
            base(databaseName)
		{
		}
       
    }
    #endregion
}


namespace AlraBex.Entities.Test{
	#region Insert Bulk Procedure Object
	public class RootEntityWithSingleCompositionInsertTable :
		InsertTable<RootEntityWithSingleComposition> , IEnumerable<SqlDataRecord>, System.Collections.IEnumerable
	{
		public RootEntityWithSingleCompositionInsertTable() : base() { }
		public RootEntityWithSingleCompositionInsertTable(IEnumerable<RootEntityWithSingleComposition> list) : base(list) {	}
				
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			//Define the SQL MetaData that will be used to map entities to the Database
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100),new SqlMetaData("PersistOrder", SqlDbType.Int));
            
			foreach (RootEntityWithSingleComposition item in this)
			{
				if (item.Name == null)
					record.SetDBNull(0);
				else
					record.SetString(0, item.Name);
					
				record.SetInt32(1, item.PersistOrder);

                item.PrepareDataRecord(record);

				yield return record; 
			}				
		}
	}
	#endregion

	#region Update Bulk Procedure Object

	public class RootEntityWithSingleCompositionUpdateTable :
		UpdateTable<RootEntityWithSingleComposition> , IEnumerable<SqlDataRecord>, System.Collections.IEnumerable
	{
		int counter;
		public RootEntityWithSingleCompositionUpdateTable() : base() { }
		public RootEntityWithSingleCompositionUpdateTable(IEnumerable<RootEntityWithSingleComposition> list) : base(list) {	}
	
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			//Define the SQL MetaData that will be used to map entities to the Database
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", SqlDbType.NVarChar, 100),new SqlMetaData("Id", SqlDbType.BigInt),new SqlMetaData("VersionNumber", SqlDbType.Int),new SqlMetaData("RowIdx", SqlDbType.Int));
            
			this.counter = 0;
			foreach (RootEntityWithSingleComposition item in this)
			{
				if (item.Name == null)
					record.SetDBNull(0);
				else
					record.SetString(0, item.Name);
					
				record.SetInt64(1, item.Id);
				record.SetInt32(2, item.VersionNumber);

				record.SetInt32(3, this.counter); this.counter++;
                
                item.PrepareDataRecord(record);
				yield return record; 
			}				
		}
	}

	#endregion

	#region Delete Bulk Procedure Object

	public class RootEntityWithSingleCompositionDeleteTable :
		DeleteTable
	{
		public RootEntityWithSingleCompositionDeleteTable(IEnumerable<long> items) : base(items) { }
	}

	#endregion
}
