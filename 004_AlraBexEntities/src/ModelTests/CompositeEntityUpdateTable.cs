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
	/// Represents an UpdateTable for CompositeEntity, to be used for bulk update operations
	/// </summary>
	public class CompositeEntityUpdateTable : UpdateTable<CompositeEntity>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// The counter is reset at the start of each enumeration, so every pass numbers the rows
		/// from zero.
		/// </summary>
		private int counter = 0;

		/// <summary>
		/// Initializes a new instance of the <see cref="CompositeEntityUpdateTable" /> class.
		/// </summary>
		public CompositeEntityUpdateTable()
		{

		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CompositeEntityUpdateTable" /> class.
		/// </summary>
		/// <param name="list">The list.</param>
		public CompositeEntityUpdateTable(IEnumerable<CompositeEntity> list)
			: base(list)
		{

		}
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{

			SqlDataRecord row = new SqlDataRecord(
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("ComplexEntityCompositions", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int));

			counter = 0;
			foreach (var entity in this) {
				row.SetInt64(0, (long)entity.Id);
				if (entity.ComplexEntityCompositionsId != null) {
					row.SetInt64(1, (long)entity.ComplexEntityCompositionsId);
				} else {
					row.SetDBNull(1);
				}
				// VersionNumber is sent with each row; the cast throws if it is null.
				row.SetInt32(2, (int)entity.VersionNumber);
				// RowIdx gives each row its position in the batch, for example 0, 1, 2 on every
				// pass over three entities.
				row.SetInt32(3, counter++);
				entity.PrepareDataRecord(row);
				yield return row;

			}
		}

	}
}
