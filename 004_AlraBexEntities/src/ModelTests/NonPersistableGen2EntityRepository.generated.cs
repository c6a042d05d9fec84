using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;

namespace AlraBex.Entities.ModelTests
{
    /// <summary>
    /// Class containing the database operations for NonPersistableGen2EntityRepository
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class NonPersistableGen2EntityRepositoryGenerated : EntityRepository<NonPersistableGen2Entity>
    {
		/// <summary>
		/// Insert procedure name.
		/// </summary>
		public const string PROC_INSERT = "dbo.NonPersistableGen2EntityInsert";

		/// <summary>
		/// Update procedure name.
		/// </summary>
		public const string PROC_UPDATE = "dbo.NonPersistableGen2EntityUpdate";

		/// <summary>
		/// Delete procedure name.
		/// </summary>
		public const string PROC_DELETE = "dbo.NonPersistableGen2EntityDelete";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="databaseName"></param>
        public NonPersistableGen2EntityRepositoryGenerated(string databaseName) : base(databaseName)
        {
        }
		
		/// <summary>
		/// Gets the name of the insert stored procedure for NonPersistableGen2Entity.
		/// </summary>
		/// <returns></returns>
		protected override string InsertProc
		{
			get { return PROC_INSERT; }
		}

		/// <summary>
		/// Gets the name of the update stored procedure for NonPersistableGen2Entity.
		/// </summary>
		/// <returns></returns>
		protected override string UpdateProc
		{
			get { return PROC_UPDATE; }
		}

		/// <summary>
		/// Gets the name of the delete stored procedure for NonPersistableGen2Entity.
		/// </summary>
		/// <returns></returns>
		protected override string DeleteProc
		{
			get { return PROC_DELETE; }
		}
		
		/// <summary>
		/// Gets the list with names of objects which have references to NonPersistableGen2Entity.
		/// </summary>
		/// <returns></returns>
		public override List<string> getObjectNamesWhichHaveReferences2me()
		{
			// Nothing references this entity, so the list is always empty.
			List<string> ret = new List<string>();
			return ret;
		}
		
		/// <summary>
		/// Mode 2 means update and adds Id first; any other mode, as used for insert, omits it so
		/// the insert procedure does not receive an Id.
		/// </summary>
		private void AddCommonParameters(DbCommand command, NonPersistableGen2Entity entity, int mode)
		{
			if (mode == 2)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "TextAtt", DbType.String, GetDbValue(entity.TextAtt));
			Database.AddInParameter(command, "TextAtt2", DbType.String, GetDbValue(entity.TextAtt2));
			Database.AddInParameter(command, "IntegerAtt", DbType.Int32, GetDbValue(entity.IntegerAtt));
			Database.AddInParameter(command, "DecimalAtt", DbType.Decimal, GetDbValue(entity.DecimalAtt));
			Database.AddInParameter(command, "BooleanAtt", DbType.Boolean, GetDbValue(entity.BooleanAtt));
			Database.AddInParameter(command, "DateAtt", DbType.DateTime, GetDbValue(entity.DateAtt));
			Database.AddInParameter(command, "MultiLangAtt", DbType.String, GetDbValue(entity.MultiLangAtt));			
			// The parameter name drops the "Id" suffix that the entity property carries; it must
			// match the stored procedure's parameter name.
			Database.AddInParameter(command, "SimpleGen2EntityNonPersistableCompositionOne2Many", DbType.Int64, GetDbValue(entity.SimpleGen2EntityNonPersistableCompositionOne2ManyId));			
			Database.AddInParameter(command, "DefaultLanguage", DbType.String, GetDbValue(entity.DefaultLanguage));			
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));			
		}
		
		/// <summary>
		/// Add the input parameters to the insert stored procedure.
		/// </summary>
		/// <param name="command"></param>
		/// <param name="entity"></param>
		protected override void AddInsertParameters(DbCommand command, NonPersistableGen2Entity entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		/// <summary>
		/// Add the input parameters to the update stored procedure.
		/// </summary>
		/// <param name="command"></param>
		/// <param name="entity"></param>
		protected override void AddUpdateParameters(DbCommand command, NonPersistableGen2Entity entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Add the input parameters to the delete stored procedure.
		/// </summary>
		/// <param name="command"></param>
		/// <param name="entity"></param>
		protected override void AddDeleteParameters(DbCommand command, NonPersistableGen2Entity entity)
		{
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

        /// <summary>
        /// Manages data before insert
        /// </summary>
        /// <param name="entity">The entity</param>
		protected override void OnBeforeInsert(NonPersistableGen2Entity entity)
        {
        }

        /// <summary>
        /// Manages data before update
        /// </summary>
        /// <param name="entity">The entity</param>
		protected override void OnBeforeUpdate(NonPersistableGen2Entity entity)
        {
        }

		/// <summary>
		/// Inserts the children of NonPersistableGen2Entity entity.
		/// </summary>
		/// <param name="entity"></param>
		protected override void InsertChildren(NonPersistableGen2Entity entity)
		{
		}
		
		/// <summary>
		/// Updates the references to the children of NonPersistableGen2Entity entity.
		/// </summary>
		/// <param name="entity"></param>		
		public override void UpdateChildrenReference(NonPersistableGen2Entity entity)
		{
			base.UpdateChildrenReference(entity);
		}
		
		/// <summary>
		/// Updates the children of NonPersistableGen2Entity entity.
		/// </summary>
		/// <param name="entity"></param>
		protected override void UpdateChildren(NonPersistableGen2Entity entity)
		{
		}

		/// <summary>
		/// Deletes the children of NonPersistableGen2Entity entity.
		/// </summary>
		/// <param name="entity"></param>
		protected override void DeleteChildren(NonPersistableGen2Entity entity)
		{
		}
		
		/// <summary>
		/// Refreshes the resources of the NonPersistableGen2Entity entity.
		/// </summary>
		/// <param name="entity"></param>
		protected override void RefreshResources(NonPersistableGen2Entity entity)
        {							
			#region MultiLangAtt
			// One procedure call per culture, so N cultures cost N round trips; a null value
			// instead deletes every stored translation of this field.
			if (entity.MultiLangAtt != null)
			{
				foreach (CultureInfo ci in entity.MultiLangAtt.Values.Keys)
				{
					using (DbCommand cmd = Database.GetStoredProcCommand("usp_RefreshEntityResources"))
					{
						Database.AddInParameter(cmd, "Entity", DbType.String, GetDbValue("NonPersistableGen2Entity"));										
						Database.AddInParameter(cmd, "Id", DbType.Int64, GetDbValue(entity.Id));
						Database.AddInParameter(cmd, "Name", DbType.String, GetDbValue("MultiLangAtt"));
						Database.AddInParameter(cmd, "Culture", DbType.String, GetDbValue(ci.Name));
						Database.AddInParameter(cmd, "Value", DbType.String, GetDbValue(entity.MultiLangAtt.Values[ci]));
						Database.ExecuteNonQuery(cmd);
					}
				}
			}
			else
			{
				// Deleting by column name only touches MultiLangAtt rows of this instance, leaving
				// other multi-language fields intact.
				using (DbCommand cmd = Database.GetSqlStringCommand("Delete from [NonPersistableGen2Entity_Resources] where [InstanceId] = @Id and [ColumnName] = @Name"))
				{
					Database.AddInParameter(cmd, "Id", DbType.Int64, GetDbValue(entity.Id));
					Database.AddInParameter(cmd, "Name", DbType.String, GetDbValue("MultiLangAtt"));
					Database.ExecuteNonQuery(cmd);
				}		
			}
      #endregion 
		}
		
		#region Loading resources
		
		///<summary>
		/// Loads resource values for a given culture for a given resource key
		///</summary>
		public Dictionary<CultureInfo, string> LoadResources(NonPersistableGen2Entity entity, string fieldName)
		{
			Dictionary<CultureInfo, string> ret = new Dictionary<CultureInfo, string>();
			// NOLOCK reads may see uncommitted rows. Duplicate cultures for one field would make
			// Add throw, and an unknown culture name makes GetCultureInfo throw.
			using (DbCommand cmd = Database.GetSqlStringCommand("Select [ColumnLanguage], [ColumnValue] from [NonPersistableGen2Entity_Resources] WITH(NOLOCK) where [InstanceId] = @Id and [ColumnName] = @Name"))
			{																				
				Database.AddInParameter(cmd, "Id", DbType.Int64, GetDbValue(entity.Id));
				Database.AddInParameter(cmd, "Name", DbType.String, GetDbValue(fieldName));
				using (IDataReader dr = Database.ExecuteReader(cmd))
				{
					// No rows returns an empty dictionary, never null.
					if (dr.Read())
					{
						do
						{
							string cultureInfo = BaseEntity.GetString(dr, "ColumnLanguage");
							string value = BaseEntity.GetString(dr, "ColumnValue");
							ret.Add(CultureInfo.GetCultureInfo(cultureInfo), value);
						}
						while (dr.Read());
						dr.Close();
					}
				}
			}
			return ret;
		}

		#endregion

        /// <summary>
        /// Creates an instance for the BulkInsert entity
        /// </summary>
        /// <returns>The InsertTable</returns>
        protected override InsertTable<NonPersistableGen2Entity> CreateInsertTable()
        {
            return new NonPersistableGen2EntityInsertTable();
        }

        /// <summary>
        /// Creates an instance for the BulkUpdate entity
        /// </summary>
        /// <returns>The UpdateTable</returns>
        protected override UpdateTable<NonPersistableGen2Entity> CreateUpdateTable()
        {
            return new NonPersistableGen2EntityUpdateTable();
        }

        /// <summary>
        /// Returns the procedure name for bulk CUD.
        /// </summary>
        /// <returns>The procedure name.</returns>
        protected override String GetCUDProcedureName()
        {
            return "[dbo].[NonPersistableGen2EntityBulkCUD]";
        }
		
		
		/// <summary>
		/// Gets a NonPersistableGen2Entity entity by its Primary key.
		/// Calls NonPersistableGen2EntityGetById.
		/// </summary>
		/// <param name="Id"></param>
		/// <returns></returns>
		public override NonPersistableGen2Entity GetById(long Id)
		{
			// Defaults to the procedure without audit fields and with caches used.
			return GetById(Id, null, false);
		}

		/// <summary>
		/// Gets a NonPersistableGen2Entity entity by its Primary key.
		/// Calls NonPersistableGen2EntityGetById.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="GetAuditFields"></param>
		/// <returns></returns>
		public override NonPersistableGen2Entity GetById(long Id, Boolean? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		
		/// <summary>
		/// Gets a NonPersistableGen2Entity entity by its Primary key.
		/// Calls NonPersistableGen2EntityGetById.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="GetAuditFields"></param>
		public override NonPersistableGen2Entity GetById(long Id, Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			NonPersistableGen2Entity item;
			RepositoryParameterCollection param = new RepositoryParameterCollection();
			param.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			// Only an explicit true selects the audit variant; null and false both use the variant
			// without audit fields.
			if(GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				item = GetCustom(param, "[dbo].[NonPersistableGen2EntityGetById]", ignoreCaches, true);
			}
			else
			{
				item = GetCustom(param, "[dbo].[NonPersistableGen2EntityGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return item;
		}

		#region NonPersistableCompositionOne2Many
		
		/// <summary>
		/// Retrieves a list of items for the NonPersistableCompositionOne2Many relation. 
		/// Calls NonPersistableGen2EntityBySimpleGen2EntityAttGrp1NonPersistableCompositionOne2Many.
		/// </summary>
		/// <param name="SimpleGen2EntityId"></param>
		/// <returns></returns>
		public virtual CustomList<NonPersistableGen2EntityAttGrp1> BySimpleGen2EntityAttGrp1NonPersistableCompositionOne2Many(long SimpleGen2EntityId)
		{
			return BySimpleGen2EntityAttGrp1NonPersistableCompositionOne2Many(SimpleGen2EntityId, false);
		}
		
		/// <summary>
		/// Retrieves a list of items for the NonPersistableCompositionOne2Many relation. 
		/// Calls NonPersistableGen2EntityBySimpleGen2EntityAttGrp1NonPersistableCompositionOne2Many.
		/// </summary>
		/// <param name="SimpleGen2EntityId"></param>
		/// <param name="ignoreCaches"></param>
		/// <returns></returns>
		public virtual CustomList<NonPersistableGen2EntityAttGrp1> BySimpleGen2EntityAttGrp1NonPersistableCompositionOne2Many(long SimpleGen2EntityId, bool ignoreCaches)
		{			
			CustomList<NonPersistableGen2EntityAttGrp1> item;
			RepositoryParameterCollection param = new RepositoryParameterCollection();
			param.AddInParameter("SimpleGen2EntityId", DbType.Int64, GetDbValue(SimpleGen2EntityId));
			item = GetCustomList<NonPersistableGen2EntityAttGrp1>(param, "[dbo].[NonPersistableGen2EntityBySimpleGen2EntityAttGrp1NonPersistableCompositionOne2Many]", ignoreCaches);
			return item;
		}
		#endregion
		
		#region NonPersistableCompositionOne2Many
		
		/// <summary>
		/// Retrieves a list of items for the NonPersistableCompositionOne2Many relation. 
		/// Calls NonPersistableGen2EntityBySimpleGen2EntityNonPersistableCompositionOne2Many.
		/// </summary>
		/// <param name="SimpleGen2EntityId"></param>
		/// <returns></returns>
		public virtual EntityList<NonPersistableGen2Entity> BySimpleGen2EntityNonPersistableCompositionOne2Many(long SimpleGen2EntityId)
		{
			return BySimpleGen2EntityNonPersistableCompositionOne2Many(SimpleGen2EntityId, null, false);
		}
		
		/// <summary>
		/// Retrieves a list of items for the NonPersistableCompositionOne2Many relation. 
		/// Calls NonPersistableGen2EntityBySimpleGen2EntityNonPersistableCompositionOne2Many.
		/// </summary>
		/// <param name="SimpleGen2EntityId"></param>
		/// <param name="GetAuditFields"></param>
		/// <returns></returns>
		public virtual EntityList<NonPersistableGen2Entity> BySimpleGen2EntityNonPersistableCompositionOne2Many(long SimpleGen2EntityId, Boolean? GetAuditFields)
		{
			return BySimpleGen2EntityNonPersistableCompositionOne2Many(SimpleGen2EntityId, GetAuditFields, false);
		}
		
		/// <summary>
		/// Retrieves a list of items for the NonPersistableCompositionOne2Many relation. 
		/// Calls NonPersistableGen2EntityBySimpleGen2EntityNonPersistableCompositionOne2Many.
		/// </summary>
		/// <param name="SimpleGen2EntityId"></param>
		/// <param name="GetAuditFields"></param>
		/// <param name="ignoreCaches"></param>
		/// <returns></returns>
		public virtual EntityList<NonPersistableGen2Entity> BySimpleGen2EntityNonPersistableCompositionOne2Many(long SimpleGen2EntityId, Boolean? GetAuditFields, bool ignoreCaches)
		{			
			EntityList<NonPersistableGen2Entity> item;
			RepositoryParameterCollection param = new RepositoryParameterCollection();
			param.AddInParameter("SimpleGen2EntityId", DbType.Int64, GetDbValue(SimpleGen2EntityId));
			if(GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				item = GetCustomList(param, "[dbo].[NonPersistableGen2EntityBySimpleGen2EntityNonPersistableCompositionOne2Many]", ignoreCaches, true);
			}
			else
			{
				item = GetCustomList(param, "[dbo].[NonPersistableGen2EntityBySimpleGen2EntityNonPersistableCompositionOne2ManyWithoutAuditFields]", ignoreCaches, false);
			}
			return item;
		}
		#endregion
		
		
		
		/// <summary>
		/// Retrieves all entities ordered.
		/// </summary>
		/// <returns></returns>
		public virtual EntityList<NonPersistableGen2Entity> GetAll()
		{
			return GetAll(null, false);
		}
		
		/// <summary>
		/// Retrieves all entities ordered.
		/// </summary>
		/// <param name="GetAuditFields"></param>
		/// <returns></returns>
		public virtual EntityList<NonPersistableGen2Entity> GetAll(Boolean? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		
		/// <summary>
		/// Retrieves all entities ordered.
		/// </summary>
		/// <param name="GetAuditFields"></param>
		/// <param name="ignoreCaches"></param>
		/// <returns></returns>
		public virtual EntityList<NonPersistableGen2Entity> GetAll(Boolean? GetAuditFields, Boolean ignoreCaches)
		{
			EntityList<NonPersistableGen2Entity> item;
			if(GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				item = GetCustomList("[dbo].[NonPersistableGen2EntityGetAll]", ignoreCaches, true);
			}
			else
			{
				item = GetCustomList("[dbo].[NonPersistableGen2EntityGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return item;
		}
		
		/// <summary>
		/// Bulk load entities.
		/// </summary>
		/// <param name="NonPersistableGen2EntityIds"></param>
		/// <param name="StartIdx"></param>
		/// <param name="EndIdx"></param>
		/// <returns></returns>
		public virtual EntityList<NonPersistableGen2Entity> BulkLoad(EntityIdListDataRecord NonPersistableGen2EntityIds, Int64? StartIdx, Int64? EndIdx)
		{
			return BulkLoad(NonPersistableGen2EntityIds, StartIdx, EndIdx, null, false);
		}

		/// <summary>
		/// Bulk load entities.
		/// </summary>
		/// <param name="NonPersistableGen2EntityIds"></param>
		/// <param name="StartIdx"></param>
		/// <param name="EndIdx"></param>
		/// <param name="GetAuditFields"></param>
		/// <returns></returns>
		public virtual EntityList<NonPersistableGen2Entity> BulkLoad(EntityIdListDataRecord NonPersistableGen2EntityIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields)
		{
			return BulkLoad(NonPersistableGen2EntityIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		/// <summary>
		/// Bulk load entities.
		/// </summary>
		/// <param name="NonPersistableGen2EntityIds"></param>
		/// <param name="StartIdx"></param>
		/// <param name="EndIdx"></param>
		/// <param name="GetAuditFields"></param>
		/// <param name="ignoreCaches"></param>
		/// <returns></returns>
		public virtual EntityList<NonPersistableGen2Entity> BulkLoad(EntityIdListDataRecord NonPersistableGen2EntityIds, Int64? StartIdx, Int64? EndIdx, Boolean? GetAuditFields, bool ignoreCaches)
		{			
			EntityList<NonPersistableGen2Entity> item;
			RepositoryParameterCollection param = new RepositoryParameterCollection();
			param.AddInParameter("NonPersistableGen2EntityIds", DbType.Object, GetDbValue(NonPersistableGen2EntityIds));
			// A null id list is sent as a null table-valued parameter, which the procedure is
			// expected to treat as no filter.
			if(NonPersistableGen2EntityIds == null)
			{
				param.Last().Value = null;
			}
			// Missing bounds widen to the full range: 1 to Int64.MaxValue, so passing both as null
			// loads every matching row.
			param.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1L));
			param.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
			if(GetAuditFields.HasValue && GetAuditFields.Value == true)
			{
				item = GetCustomList(param, "[dbo].[NonPersistableGen2EntityBulkLoad]", ignoreCaches, true);
			}
			else
			{
				item = GetCustomList(param, "[dbo].[NonPersistableGen2EntityBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}
			return item;
		}
    }
}
