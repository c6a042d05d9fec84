/*
 * Converts PrefixSegmentation entities into SqlDataRecord rows with the columns TestAttribute and
 * PersistOrder, yielding one row per item in list order.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	public class PrefixSegmentationInsertTable : InsertTable<PrefixSegmentation>, IEnumerable<SqlDataRecord>
	{

		public PrefixSegmentationInsertTable() : base()
		{            
		}

		public PrefixSegmentationInsertTable(IEnumerable<PrefixSegmentation> list)
			: base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			SqlMetaData[] tableDef = new SqlMetaData[2];
			// The column order here must match the positional indexes that the Set calls below
			// use.
			tableDef[0] = new SqlMetaData(
				"TestAttribute",
				SqlDbType.NVarChar, 100);
			tableDef[1] = new SqlMetaData(
				"PersistOrder",
				SqlDbType.Int);
			// One record is reused for all items, so each yield overwrites the previous row's
			// values.
			var sqlDataRecord = new SqlDataRecord(tableDef);
			foreach (PrefixSegmentation item in this)
			{
				// A null TestAttribute becomes a database NULL.
				if (item.TestAttribute != null) sqlDataRecord.SetString(0, item.TestAttribute); else sqlDataRecord.SetDBNull(0);
				sqlDataRecord.SetInt32(1, item.PersistOrder);
				item.PrepareDataRecord(sqlDataRecord);
				yield return (sqlDataRecord);
			}
		}
	}
}
