using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;
using System.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Entities.ModelTests;

namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	/// Represents an InsertTable for CompositeEntity, to be used for bulk insert operations
	/// </summary>
	public class CompositeEntityInsertTable : InsertTable<CompositeEntity>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CompositeEntityInsertTable" /> class.
		/// </summary>
		public CompositeEntityInsertTable()
		{

		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CompositeEntityInsertTable" /> class.
		/// </summary>
		/// <param name="list">The list.</param>
		public CompositeEntityInsertTable(IEnumerable<CompositeEntity> list)
			: base(list)
		{

		}
		/// <summary>
		/// Column order must match the table type read by the bulk procedure; this row sends no Id
		/// because the database assigns it.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{

			// One record is reused for every entity, so each yielded row is only valid until the
			// next one is read.
			SqlDataRecord row = new SqlDataRecord(
				new SqlMetaData("ComplexEntityCompositions", SqlDbType.BigInt),
				new SqlMetaData("PersistOrder", SqlDbType.Int));

			foreach (var entity in this) {
				if (entity.ComplexEntityCompositionsId != null) {
					row.SetInt64(0, (long)entity.ComplexEntityCompositionsId);
				} else {
					row.SetDBNull(0);
				}
				// The cast to int throws if PersistOrder is null, so every entity in a bulk insert
				// needs a value.
				row.SetInt32(1, (int)entity.PersistOrder);
				entity.PrepareDataRecord(row);
				yield return row;
			}
		}


	}
}
