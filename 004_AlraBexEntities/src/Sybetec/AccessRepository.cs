using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.CodeDom.Compiler;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Sybetec
{
	/// <summary>
	/// Entity type 'Access'
	/// </summary>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]	
	public abstract class AccessRepositoryGenerated : EntityRepository<Access>
	{
		#region Constructors
		public AccessRepositoryGenerated(string databaseName)
            : base(databaseName)
		{
		}
		#endregion

		#region Procedures
		public const string PROC_INSERT = "dbo.AccessInsert";
		protected override string InsertProc { get { return PROC_INSERT; } }

		public const string PROC_UPDATE = "dbo.AccessUpdate";
		protected override string UpdateProc { get { return PROC_UPDATE; } }

		public const string PROC_DELETE = "dbo.AccessDelete";
		protected override string DeleteProc { get { return PROC_DELETE; } }
		#endregion
		
		#region Properties
		#endregion

		#region Methods

		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			List<string> entityNamesWhichHaveRefrences2me = new List<string>();
			return entityNamesWhichHaveRefrences2me;
		}
        
		#region Add Parameters
		private void AddCommonParameters(DbCommand command, Access entity, int mode)

		{
			if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "UserName", DbType.String, GetDbValue(entity.UserName));
			Database.AddInParameter(command, "Password", DbType.Binary, GetDbValue(entity.Password));
			Database.AddInParameter(command, "AccessState", DbType.Int32, GetDbValue(entity.AccessState));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
            
		}
		protected override void AddInsertParameters(DbCommand command, Access entity)
		{
			AddCommonParameters(command, entity, 1);
		}
		protected override void AddUpdateParameters(DbCommand command, Access entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		protected override void AddDeleteParameters(DbCommand command, Access entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		    
		}
		#endregion
		
		#region Events
		protected override void OnBeforeInsert(Access entity)
		{		}

		protected override void OnBeforeUpdate(Access entity)
		{		}
		#endregion

		#region Save children
		protected override void InsertChildren(Access entity)
		{
		}

		public override void UpdateChildrenReference(Access entity)
		{
		    base.UpdateChildrenReference(entity);
			
		}

		protected override void UpdateChildren(Access entity)
		{
		}

		protected override void DeleteChildren(Access entity)
		{
		}
		#endregion

		#region Bulk CUD methods
		protected override InsertTable<Access> CreateInsertTable()
		{
			return new AccessInsertTable();
		}
        
		protected override UpdateTable<Access> CreateUpdateTable()
		{
			return new AccessUpdateTable();
		}

		protected override string GetCUDProcedureName()
		{
			return "[dbo].[AccessBulkCUD]";
		}
		#endregion

		#region Get methods
		public override Access GetById(Int64 Id)
		{
            return this.GetById(Id, null, false);
		}

        public override Access GetById(Int64 Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }
		
		public override Access GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));

			Access entity;
			if (GetAuditFields!=null&&GetAuditFields.Value)
			{
                entity = GetCustom(parameters, "[dbo].[AccessGetById]", ignoreCaches, true);
            }
            else
            {
                entity = GetCustom(parameters, "[dbo].[AccessGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

			return entity;
		}
		#endregion

		#region Get all methods
		public virtual EntityList<Access> GetAll()
		{
			return this.GetAll(null, false);
		}

		public virtual EntityList<Access> GetAll(bool? GetAuditFields)
		{
			return this.GetAll(GetAuditFields, false);
		}

		public virtual EntityList<Access> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<Access> entities;
			if (GetAuditFields!=null&&GetAuditFields.Value)
			{            
				entities = GetCustomList("[dbo].[AccessGetAll]", ignoreCaches, true);
            }
            else
            {
                entities = GetCustomList("[dbo].[AccessGetAllWithoutAuditFields]", ignoreCaches, false);
            }
			return entities;
		}
		#endregion

		#region Bulk load
		public virtual EntityList<Access> BulkLoad(EntityIdListDataRecord AccessIds, Int64? StartIdx, Int64? EndIdx)
		{
			return this.BulkLoad(AccessIds, StartIdx, EndIdx, null, false);
		}

		public virtual EntityList<Access> BulkLoad(EntityIdListDataRecord AccessIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields)
		{
			return this.BulkLoad(AccessIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		public virtual EntityList<Access> BulkLoad(EntityIdListDataRecord AccessIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();

			parameters.AddInParameter("AccessIds", DbType.Object, GetDbValue(AccessIds));
			if (AccessIds == null) parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : Int64.MaxValue));

			EntityList<Access> entities;
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                entities = GetCustomList(parameters, "[dbo].[AccessBulkLoad]", ignoreCaches, true);
            }
            else
            {
                entities = GetCustomList(parameters, "[dbo].[AccessBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            
			return entities;
		}
		#endregion

		#region Clean up properties
        #endregion
        
		#endregion
	}

	/// <summary>
	/// Entity type 'Access implementation'
	/// </summary>
	public class AccessRepository : AccessRepositoryGenerated
	{
		public AccessRepository(string databaseName)
            : base(databaseName)
		{
		}
	}

	#region CUD Table structures

	public class AccessInsertTable : InsertTable<Access>, IEnumerable<SqlDataRecord>
	{
		public AccessInsertTable()
			: base()
		{
		}

		public AccessInsertTable(IEnumerable<Access> list)
			: base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("UserName", SqlDbType.NVarChar, 100),
                new SqlMetaData("Password", SqlDbType.VarBinary, SqlMetaData.Max),
                new SqlMetaData("AccessState", SqlDbType.Int),
				new SqlMetaData("PersistOrder", SqlDbType.Int)
			);
			foreach (Access e in this)
			{
				if (e.UserName != null)
				{
					record.SetString(0, e.UserName);
				}
				else
				{
					record.SetDBNull(0);
				}
				if (e.Password != null)
				{
					record.SetBytes(1, 0, e.Password, 0, e.Password.Length);
				}
				else
				{
					record.SetDBNull(1);
				}
				record.SetInt32(2, (int)e.AccessState);
				record.SetInt32(3, e.PersistOrder);
                e.PrepareDataRecord(record);
				yield return record;
			}
		}        
	}
    #endregion
}
