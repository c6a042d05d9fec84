/*
 * Turns a list of SimpleEntity objects into a stream of 17-column SqlDataRecord rows for a
 * table-valued parameter. Each row carries Id, has VersionNumber in place of PersistOrder, and has
 * a zero-based RowIdx giving its position in the stream. Rows are built lazily by the explicit
 * GetEnumerator, and the counter field is the only state kept from row to row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;


namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	/// SimpleEntity table.
	/// </summary>
	public class SimpleEntityUpdateTable : UpdateTable<SimpleEntity>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Row index for RowIdx. It is a field, not a local, and is reset to zero at the start of
		/// each enumeration of the same instance.
		/// </summary>
		private Int32 counter = 0;

		/// <summary>
		/// Initializes a new instance of the <see cref="SimpleEntityUpdateTable"/> class. Default constructor.
		/// </summary>
		public SimpleEntityUpdateTable()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SimpleEntityUpdateTable"/> class.
		/// </summary>
		/// <param name="list">List.</param>
		public SimpleEntityUpdateTable(IEnumerable<SimpleEntity> list)
			: base(list)
		{
		}

		#region IEnumerable<SqlDataRecord> Members

		#region Enumerator implementation
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Id sits at ordinal 7, so every later column is one place past its ordinal in the
			// insert table; a single record is reused for all rows, so each must be read before
			// the next is requested.
			SqlDataRecord rec = new SqlDataRecord(
					new SqlMetaData("TextAtt", SqlDbType.NVarChar, 30),
					new SqlMetaData("IntegerAtt", SqlDbType.Int),
					new SqlMetaData("DecimalAtt", SqlDbType.Decimal, 24, 6),
					new SqlMetaData("BooleanAtt", SqlDbType.Bit),
					new SqlMetaData("EnumAtt", SqlDbType.Int),
					new SqlMetaData("DateAtt", SqlDbType.DateTime),
					new SqlMetaData("MultiLangAtt", SqlDbType.NVarChar, 100),
					new SqlMetaData("Id", SqlDbType.BigInt),
					new SqlMetaData("SimpleEntitySimpleCompositionOne2Many", SqlDbType.BigInt),
					new SqlMetaData("CompositeEntityCompositionZero2One", SqlDbType.BigInt),
					new SqlMetaData("CompositeEntityCompositionZero2Many", SqlDbType.BigInt),
					new SqlMetaData("CompositeEntityCompositionOne2One", SqlDbType.BigInt),
					new SqlMetaData("CompositeEntityCompositionOne2Many", SqlDbType.BigInt),
					new SqlMetaData("IndexEntitySimpleCompositionOne2Many", SqlDbType.BigInt),
					new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10),
					new SqlMetaData("VersionNumber", SqlDbType.Int),
					new SqlMetaData("RowIdx", SqlDbType.Int)
			);

			// With three entities, a second enumeration would otherwise send RowIdx 3, 4, 5
			// instead of 0, 1, 2.
			counter = 0;
			// Runs only as the caller enumerates; an empty list yields no rows and leaves counter
			// at 0.
			foreach (SimpleEntity entity in this)
			{
				if (entity.TextAtt != null) rec.SetString(0, entity.TextAtt); else rec.SetDBNull(0);
				rec.SetInt32(1, entity.IntegerAtt);
				rec.SetDecimal(2, entity.DecimalAtt);
				rec.SetBoolean(3, entity.BooleanAtt);
				rec.SetInt32(4, (Int32)entity.EnumAtt);
				rec.SetDateTime(5, entity.DateAtt);
				if (entity.MultiLangAtt != null && entity.MultiLangAtt.Value != null)
					rec.SetString(6, entity.MultiLangAtt);
				else
					rec.SetDBNull(6);
				// Id is written with no null check, unlike the nullable reference ids after it.
				rec.SetInt64(7, entity.Id);
				if (entity.SimpleEntitySimpleCompositionOne2ManyId.HasValue)
					rec.SetInt64(8, entity.SimpleEntitySimpleCompositionOne2ManyId.Value);
				else
					rec.SetDBNull(8);
				if (entity.CompositeEntityCompositionZero2OneId.HasValue)
					rec.SetInt64(9, entity.CompositeEntityCompositionZero2OneId.Value);
				else
					rec.SetDBNull(9);
				if (entity.CompositeEntityCompositionZero2ManyId.HasValue)
					rec.SetInt64(10, entity.CompositeEntityCompositionZero2ManyId.Value);
				else
					rec.SetDBNull(10);
				if (entity.CompositeEntityCompositionOne2OneId.HasValue)
					rec.SetInt64(11, entity.CompositeEntityCompositionOne2OneId.Value);
				else
					rec.SetDBNull(11);
				if (entity.CompositeEntityCompositionOne2ManyId.HasValue)
					rec.SetInt64(12, entity.CompositeEntityCompositionOne2ManyId.Value);
				else
					rec.SetDBNull(12);
				if (entity.IndexEntitySimpleCompositionOne2ManyId.HasValue)
					rec.SetInt64(13, entity.IndexEntitySimpleCompositionOne2ManyId.Value);
				else
					rec.SetDBNull(13);
				if (entity.DefaultLanguage != null) rec.SetString(14, entity.DefaultLanguage); else rec.SetDBNull(14);
				// VersionNumber is sent exactly as it stands on the entity; nothing in this method
				// changes it.
				rec.SetInt32(15, entity.VersionNumber);
				// RowIdx numbers rows by position: the first row sent gets 0, the third gets 2,
				// in every enumeration.
				rec.SetInt32(16, counter);
				// Incremented only after the value is set, so the row just filled keeps its own
				// index and the next row gets one more.
				counter++;

				// Called after every column, RowIdx included, is set and right before the row is
				// yielded.
				entity.PrepareDataRecord(rec);
				yield return rec;
			}

		}
		#endregion
		#endregion
	}
}
