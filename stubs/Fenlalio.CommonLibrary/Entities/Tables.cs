// Stand-in for the framework's table-valued parameter bases (Fenlalio.CommonLibrary.Entities.InsertTable<T>,
// UpdateTable<T>, AttGrpUpdateTable<T>, DeleteTable): the entities or ids a bulk procedure receives; the
// generated subclasses turn them into SqlDataRecords.
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>The entities to insert.</summary>
	public class InsertTable<T> : List<T>
	{
		public InsertTable() { }

		public InsertTable(IEnumerable<T> list) : base(list) { }
	}

	/// <summary>The entities to update.</summary>
	public class UpdateTable<T> : List<T>
	{
		public UpdateTable() { }

		public UpdateTable(IEnumerable<T> list) : base(list) { }
	}

	/// <summary>The attribute groups to update.</summary>
	public class AttGrpUpdateTable<T> : List<T>
	{
		public AttGrpUpdateTable() { }

		public AttGrpUpdateTable(IEnumerable<T> list) : base(list) { }
	}

	/// <summary>The ids to delete, as records of one column Id.</summary>
	public class DeleteTable : List<long>, IEnumerable<SqlDataRecord>
	{
		public DeleteTable() { }

		public DeleteTable(IEnumerable<long> items) : base(items) { }

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Id", System.Data.SqlDbType.BigInt));
			foreach(long id in this) {
				record.SetInt64(0, id);
				yield return record;
			}
		}
	}
}
