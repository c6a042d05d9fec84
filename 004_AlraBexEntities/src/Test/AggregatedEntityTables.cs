/*
 * Streams AggregatedEntity lists as SqlDataRecord rows. The insert table sends Name and
 * PersistOrder. The update table sends Name, Id, VersionNumber and a running RowIdx. Each
 * enumerator fills one record per entity in the base list, passes it to the entity's
 * PrepareDataRecord and yields it.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Test
{
	public class AggregatedEntityInsertTable : InsertTable<AggregatedEntity>, IEnumerable<SqlDataRecord>
	{
		public AggregatedEntityInsertTable() {
		}

		public AggregatedEntityInsertTable(IEnumerable<AggregatedEntity> list) : base(list) {
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The record is created once and refilled for each entity, so a reader must take a
			// row's values before asking for the next. The ordinals 0 and 1 follow the metadata
			// order.
			var record = new SqlDataRecord(
				new SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
			);
			foreach (AggregatedEntity entity in (List<AggregatedEntity>)this)
			{
				if (entity.Name != null) record.SetString(0, entity.Name); else record.SetDBNull(0);
				record.SetInt32(1, entity.PersistOrder);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	public class AggregatedEntityUpdateTable : UpdateTable<AggregatedEntity>, IEnumerable<SqlDataRecord>
	{
		private int counter = 0;

		public AggregatedEntityUpdateTable() {
		}

		public AggregatedEntityUpdateTable(IEnumerable<AggregatedEntity> list) : base(list) {
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
				new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
			);
			// RowIdx restarts at zero on every enumeration, so three entities are sent as rows 0,
			// 1 and 2 each time the table is read.
			this.counter = 0;
			foreach (AggregatedEntity entity in (List<AggregatedEntity>)this)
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
}
