/*
 * Streams PrefixSegmentation updates as SqlDataRecord rows with TestAttribute, Id, VersionNumber
 * and RowIdx, refilling one record per entity, passing it to PrepareDataRecord and yielding it.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Test
{
	public class PrefixSegmentationUpdateTable : UpdateTable<PrefixSegmentation>, IEnumerable<SqlDataRecord>
	{
		private int counter = 0;

		public PrefixSegmentationUpdateTable() {
		}

		public PrefixSegmentationUpdateTable(IEnumerable<PrefixSegmentation> list) : base(list) {
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var record = new SqlDataRecord(
				new SqlMetaData("TestAttribute", System.Data.SqlDbType.NVarChar, 100),
				new SqlMetaData("Id", System.Data.SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
				new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
			);
			// RowIdx restarts at zero on each enumeration, and a null TestAttribute is sent as
			// DBNull.
			this.counter = 0;
			foreach (PrefixSegmentation entity in (List<PrefixSegmentation>)this)
			{
				if (entity.TestAttribute != null) record.SetString(0, entity.TestAttribute); else record.SetDBNull(0);
				record.SetInt64(1, entity.Id);
				record.SetInt32(2, entity.VersionNumber);
				// The post-increment writes the value before adding one, so the first row gets 0.
				record.SetInt32(3, this.counter++);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
}
