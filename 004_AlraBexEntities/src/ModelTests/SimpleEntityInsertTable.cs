/*
 * Turns a list of SimpleEntity objects into a stream of SqlDataRecord rows, the form ADO.NET
 * accepts as a table-valued parameter value. The explicit GetEnumerator builds one 15-column
 * record. For each entity it then overwrites the record's columns by ordinal, mapping null
 * references and empty nullable ids to NULL. It passes the record to the entity's
 * PrepareDataRecord and yields it. Rows are produced lazily, one at a time, as the caller
 * enumerates.
 */
using System;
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
	public class SimpleEntityInsertTable : InsertTable<SimpleEntity>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SimpleEntityInsertTable"/> class. Default constructor.
		/// </summary>
		public SimpleEntityInsertTable() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SimpleEntityInsertTable"/> class.
		/// </summary>
		/// <param name="list">List.</param>
		public SimpleEntityInsertTable(IEnumerable<SimpleEntity> list)
			: base(list)
		{
		}

		#region IEnumerable<SqlDataRecord> Members

		#region Enumerator implementation
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// One record instance is reused for every row, so a consumer must read each yielded
			// row before asking for the next; the column order here fixes the ordinals used by the
			// setters below.
			SqlDataRecord rec = new SqlDataRecord(
					new SqlMetaData("TextAtt", SqlDbType.NVarChar, 30),
					new SqlMetaData("IntegerAtt", SqlDbType.Int),
					new SqlMetaData("DecimalAtt", SqlDbType.Decimal, 24, 6),
					new SqlMetaData("BooleanAtt", SqlDbType.Bit),
					new SqlMetaData("EnumAtt", SqlDbType.Int),
					new SqlMetaData("DateAtt", SqlDbType.DateTime),
					new SqlMetaData("MultiLangAtt", SqlDbType.NVarChar, 100),
					new SqlMetaData("SimpleEntitySimpleCompositionOne2Many", SqlDbType.BigInt),
					new SqlMetaData("CompositeEntityCompositionZero2One", SqlDbType.BigInt),
					new SqlMetaData("CompositeEntityCompositionZero2Many", SqlDbType.BigInt),
					new SqlMetaData("CompositeEntityCompositionOne2One", SqlDbType.BigInt),
					new SqlMetaData("CompositeEntityCompositionOne2Many", SqlDbType.BigInt),
					new SqlMetaData("IndexEntitySimpleCompositionOne2Many", SqlDbType.BigInt),
					new SqlMetaData("DefaultLanguage", SqlDbType.NVarChar, 10),
					new SqlMetaData("PersistOrder", SqlDbType.Int)
			);

			// The loop body runs only as the caller enumerates; an empty list yields no rows.
			foreach (SimpleEntity entity in this)
			{
				if (entity.TextAtt != null) rec.SetString(0, entity.TextAtt); else rec.SetDBNull(0);
				rec.SetInt32(1, entity.IntegerAtt);
				rec.SetDecimal(2, entity.DecimalAtt);
				rec.SetBoolean(3, entity.BooleanAtt);
				// The enum is sent as its numeric value cast to Int32, so a member with value 2
				// goes as 2.
				rec.SetInt32(4, (Int32)entity.EnumAtt);
				rec.SetDateTime(5, entity.DateAtt);
				// NULL is sent both when the object is missing and when its Value is null;
				// otherwise the object is converted to a string for SetString.
				if (entity.MultiLangAtt != null && entity.MultiLangAtt.Value != null)
					rec.SetString(6, entity.MultiLangAtt);
				else
					rec.SetDBNull(6);
				// Each nullable reference id goes as a BIGINT when it has a value and as NULL
				// otherwise; ordinals 7 to 12 all follow this pattern.
				if (entity.SimpleEntitySimpleCompositionOne2ManyId.HasValue)
					rec.SetInt64(7, entity.SimpleEntitySimpleCompositionOne2ManyId.Value);
				else
					rec.SetDBNull(7);
				if (entity.CompositeEntityCompositionZero2OneId.HasValue)
					rec.SetInt64(8, entity.CompositeEntityCompositionZero2OneId.Value);
				else
					rec.SetDBNull(8);
				if (entity.CompositeEntityCompositionZero2ManyId.HasValue)
					rec.SetInt64(9, entity.CompositeEntityCompositionZero2ManyId.Value);
				else
					rec.SetDBNull(9);
				if (entity.CompositeEntityCompositionOne2OneId.HasValue)
					rec.SetInt64(10, entity.CompositeEntityCompositionOne2OneId.Value);
				else
					rec.SetDBNull(10);
				if (entity.CompositeEntityCompositionOne2ManyId.HasValue)
					rec.SetInt64(11, entity.CompositeEntityCompositionOne2ManyId.Value);
				else
					rec.SetDBNull(11);
				if (entity.IndexEntitySimpleCompositionOne2ManyId.HasValue)
					rec.SetInt64(12, entity.IndexEntitySimpleCompositionOne2ManyId.Value);
				else
					rec.SetDBNull(12);
				if (entity.DefaultLanguage != null) rec.SetString(13, entity.DefaultLanguage); else rec.SetDBNull(13);
				rec.SetInt32(14, entity.PersistOrder);

				// Called after every column is set and right before the row is handed to the
				// consumer.
				entity.PrepareDataRecord(rec);
				yield return rec;
			}

		}
		#endregion
		#endregion
	}
}
