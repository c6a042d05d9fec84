/*
 * Streams GrandChildListEntity lists as SqlDataRecord rows. The insert table sends Name, the
 * ChildEntityListChildren reference and PersistOrder. The update table sends Name, the reference,
 * Id, VersionNumber and a RowIdx counter. Each enumerator refills one shared record per entity,
 * lets the entity's PrepareDataRecord see it and yields it, so a consumer reads each row before
 * asking for the next.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Test
{
	public class GrandChildListEntityInsertTable : InsertTable<GrandChildListEntity>, IEnumerable<SqlDataRecord>
	{
		public GrandChildListEntityInsertTable() {
		}

		public GrandChildListEntityInsertTable(IEnumerable<GrandChildListEntity> list) : base(list) {
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("ChildEntityListChildren", System.Data.SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
			);
			foreach (GrandChildListEntity entity in (List<GrandChildListEntity>)this)
			{
				if(entity.Name != null) record.SetString(0, entity.Name); else record.SetDBNull(0);
				// An unset parent reference becomes DBNull; otherwise its long value fills the
				// BigInt column.
				if(entity.ChildEntityListChildrenId != null) record.SetInt64(1, entity.ChildEntityListChildrenId.Value); else record.SetDBNull(1);
				record.SetInt32(2, entity.PersistOrder);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	public class GrandChildListEntityUpdateTable : UpdateTable<GrandChildListEntity>, IEnumerable<SqlDataRecord>
	{
		private int counter = 0;

		public GrandChildListEntityUpdateTable() {
		}

		public GrandChildListEntityUpdateTable(IEnumerable<GrandChildListEntity> list) : base(list) {
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("ChildEntityListChildren", System.Data.SqlDbType.BigInt),
				new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
				new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
			);
			// The counter is reset here, so rows are numbered 0, 1, 2 and on from the start of
			// each enumeration. Ordinals 0 to 4 follow the metadata order above.
			this.counter = 0;
			foreach (GrandChildListEntity entity in (List<GrandChildListEntity>)this)
			{
				if(entity.Name != null) record.SetString(0, entity.Name); else record.SetDBNull(0);
				if(entity.ChildEntityListChildrenId != null) record.SetInt64(1, entity.ChildEntityListChildrenId.Value); else record.SetDBNull(1);
				record.SetInt64(2, entity.Id);
				record.SetInt32(3, entity.VersionNumber);
				record.SetInt32(4, this.counter++);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
}
