// Stand-in for the framework's id list parameter (Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord):
// entity ids passed to a procedure as a table of one column Id.
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Collections
{
	/// <summary>A list of entity ids that a procedure receives as a table (column Id).</summary>
	public class EntityIdListDataRecord : List<long>, IEnumerable<SqlDataRecord>
	{
		public EntityIdListDataRecord() { }

		public EntityIdListDataRecord(IEnumerable<long> ids) : base(ids ?? new long[0]) { }

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Id", System.Data.SqlDbType.BigInt));
			foreach(long id in this) {
				record.SetInt64(0, id);
				yield return record;
			}
		}
	}
}
