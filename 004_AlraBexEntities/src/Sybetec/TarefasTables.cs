/*
 * Turns Tarefas entities into table-valued rows for SQL Server, with one row shape for inserts and
 * another for updates. Each enumerator reuses a single SqlDataRecord and overwrites its fields for
 * every entity before yielding it, so a consumer must read each row before moving on.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Sybetec
{
	public class TarefasInsertTable : InsertTable<Tarefas>, IEnumerable<SqlDataRecord>
	{
		public TarefasInsertTable() {
		}

		public TarefasInsertTable(IEnumerable<Tarefas> list) : base(list) {
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("TaskName", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("Category", System.Data.SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
			);
			foreach (Tarefas entity in (List<Tarefas>)this)
			{
				// A null task name or category is written as a database null, while PersistOrder
				// is set on every row.
				if(entity.TaskName != null) record.SetString(0, entity.TaskName); else record.SetDBNull(0);
				if(entity.CategoryId != null) record.SetInt64(1, entity.CategoryId.Value); else record.SetDBNull(1);
				record.SetInt32(2, entity.PersistOrder);
				// PrepareDataRecord runs after the fixed columns are filled, so the entity
				// receives a completed record.
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	public class TarefasUpdateTable : UpdateTable<Tarefas>, IEnumerable<SqlDataRecord>
	{
		private int counter = 0;

		public TarefasUpdateTable() {
		}

		public TarefasUpdateTable(IEnumerable<Tarefas> list) : base(list) {
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("TaskName", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("Category", System.Data.SqlDbType.BigInt),
				new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
				new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
			);
			// Resetting the counter numbers rows from zero on every enumeration; for example,
			// three entities get RowIdx 0, 1 and 2 in list order.
			this.counter = 0;
			foreach (Tarefas entity in (List<Tarefas>)this)
			{
				if(entity.TaskName != null) record.SetString(0, entity.TaskName); else record.SetDBNull(0);
				if(entity.CategoryId != null) record.SetInt64(1, entity.CategoryId.Value); else record.SetDBNull(1);
				record.SetInt64(2, entity.Id);
				record.SetInt32(3, entity.VersionNumber);
				record.SetInt32(4, this.counter++);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
}
