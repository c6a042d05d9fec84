using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using AlraBex.Entities.Test;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator.Services.Contracts;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;
using System.CodeDom.Compiler;

namespace AlraBex.Entities.Test
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class AggregationEntityRepositoryGenerated : EntityRepository<AggregationEntity>
	{
		public const string PROC_INSERT = "dbo.AggregationEntityInsert";
		public const string PROC_UPDATE = "dbo.AggregationEntityUpdate";
		public const string PROC_DELETE = "dbo.AggregationEntityDelete";
		
		public AggregationEntityRepositoryGenerated(string databaseName) : base(databaseName) {

		}
		
		protected override string InsertProc => PROC_INSERT;
		
		protected override string UpdateProc => PROC_UPDATE;
		
		protected override string DeleteProc => PROC_DELETE;
		
		public override List<string> getObjectNamesWhichHaveReferences2me() {
			var result = new List<string>();
			return result;
		}
		
		private void AddCommonParameters(DbCommand command, AggregationEntity entity, int mode) {		
			// Mode: Insert = 1, Update = 2
			if(mode == 2) {
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}
		
		protected override void AddInsertParameters(DbCommand command, AggregationEntity entity) {
			AddCommonParameters(command, entity, 1);
		}
		
		protected override void AddUpdateParameters(DbCommand command, AggregationEntity entity) {
			AddCommonParameters(command, entity, 2);
		}
		
		protected override void AddDeleteParameters(DbCommand command, AggregationEntity entity) {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}
		
		protected override void OnBeforeInsert(AggregationEntity entity) {
			
		}
		
		protected override void OnBeforeUpdate(AggregationEntity entity) {
			
		}
		
		protected override void InsertChildren(AggregationEntity entity) {
			
		}
		
		public override void UpdateChildrenReference(AggregationEntity entity) {
			base.UpdateChildrenReference(entity);
		}
		
		protected override void UpdateChildren(AggregationEntity entity) {
			
		}
		
		protected override void DeleteChildren(AggregationEntity entity) {
			
		}

		protected override InsertTable<AggregationEntity> CreateInsertTable() {
			return new AggregationEntityInsertTable();
		}

		protected override UpdateTable<AggregationEntity> CreateUpdateTable() {
			return new AggregationEntityUpdateTable();
		}

		protected override string GetCUDProcedureName() {
			return "[dbo].[AggregationEntityBulkCUD]";
		}
				
		public override AggregationEntity GetById(long Id) {
			return GetById(Id, null, false);
		}
		
		public override AggregationEntity GetById(long Id, bool? GetAuditFields) {
			return GetById(Id, GetAuditFields, false);
		}
		
		public override AggregationEntity GetById(long Id, bool? GetAuditFields, bool ignoreCaches) {
			AggregationEntity result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if(GetAuditFields != null && GetAuditFields == true) {
				result = GetCustom(parameters, "[dbo].[AggregationEntityGetById]", ignoreCaches, true);
			} else {
				result = GetCustom(parameters, "[dbo].[AggregationEntityGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		public virtual EntityList<AggregationEntity> GetAll() {
			return GetAll(null, false);
		}
		
		public virtual EntityList<AggregationEntity> GetAll(bool? GetAuditFields) {
			return GetAll(GetAuditFields, false);
		}
		
		public virtual EntityList<AggregationEntity> GetAll(bool? GetAuditFields, bool ignoreCaches) {
			EntityList<AggregationEntity> result;
			if(GetAuditFields != null && GetAuditFields == true) {
				result = GetCustomList("[dbo].[AggregationEntityGetAll]", ignoreCaches, true);
			} else {
				result = GetCustomList("[dbo].[AggregationEntityGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return result;
		}
		
		public virtual EntityList<AggregationEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord AggregationEntityIds, long? StartIdx, long? EndIdx) {
			return BulkLoad(AggregationEntityIds, StartIdx, EndIdx, null, false);
		}
		
		public virtual EntityList<AggregationEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord AggregationEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields) {
			return BulkLoad(AggregationEntityIds, StartIdx, EndIdx, GetAuditFields, false);
		}
		
		public virtual EntityList<AggregationEntity> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord AggregationEntityIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches) {
			EntityList<AggregationEntity> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("AggregationEntityIds", DbType.Object, GetDbValue(AggregationEntityIds));
			if(AggregationEntityIds == null)
				parameters.Last().Value = null;
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx != null ? StartIdx : 1L));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx != null ? EndIdx : 9223372036854775807L));
			if(GetAuditFields != null && GetAuditFields == true) {
				result = GetCustomList(parameters, "[dbo].[AggregationEntityBulkLoad]", ignoreCaches, true, null);
			} else {
				result = GetCustomList(parameters, "[dbo].[AggregationEntityBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
			}
			return result;
		}
	}

	public class AggregationEntityRepository : AggregationEntityRepositoryGenerated
	{
		public AggregationEntityRepository(string databaseName) : base(databaseName) {
		}
	}
	
	public class AggregationEntityInsertTable : InsertTable<AggregationEntity>, IEnumerable<SqlDataRecord>
	{
		public AggregationEntityInsertTable() {
		
		}
		
		public AggregationEntityInsertTable(IEnumerable<AggregationEntity> list) : base(list) {					
		
		}
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
			);
			foreach (AggregationEntity entity in (List<AggregationEntity>)this)
			{
				if (entity.Name != null) record.SetString(0, entity.Name); else record.SetDBNull(0);
				record.SetInt32(1, entity.PersistOrder);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
	
	public class AggregationEntityUpdateTable : UpdateTable<AggregationEntity>, IEnumerable<SqlDataRecord>
	{
		private int counter = 0;
		
		public AggregationEntityUpdateTable() {
		
		}
		
		public AggregationEntityUpdateTable(IEnumerable<AggregationEntity> list) : base(list) {
		}
		
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
				new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
			);
			this.counter = 0;
			foreach (AggregationEntity entity in (List<AggregationEntity>)this)
			{
				if (entity.Name != null) record.SetString(0, entity.Name); else record.SetDBNull(0);
				record.SetInt64(1, entity.Id);
				record.SetInt32(2, entity.VersionNumber);
				record.SetInt32(3, this.counter++);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
	
	public class AggregationEntityDeleteTable : DeleteTable
	{
		public AggregationEntityDeleteTable(IEnumerable<long> items) : base(items) {
		}
	}
}
