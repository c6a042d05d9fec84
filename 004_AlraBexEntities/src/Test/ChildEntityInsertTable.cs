/*
 * Streams ChildEntity items as SQL Server table-valued rows. The explicit
 * IEnumerable<SqlDataRecord> implementation builds one seven-column record, then for each item in
 * the base collection it overwrites that record's fields and yields it. Nullable ids and a null
 * Name become DBNull, and PersistOrder is always written.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Test
{
    public class ChildEntityInsertTable : InsertTable<ChildEntity>, IEnumerable<SqlDataRecord>
    {
        public ChildEntityInsertTable()
            : base()
        {
        }

        public ChildEntityInsertTable(IEnumerable<ChildEntity> list)
            : base(list)
        {

        }
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0 to 6 in the Set calls below index these metadata entries, so reordering a
            // column here means renumbering every Set call.
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100)
				,new SqlMetaData("Parent", SqlDbType.BigInt)
				,new SqlMetaData("RootEntitySimpleComposition", SqlDbType.BigInt)
				,new SqlMetaData("RootEntitySimpleNullableComposition", SqlDbType.BigInt)
				,new SqlMetaData("RootEntityListNullableComposition", SqlDbType.BigInt)
				,new SqlMetaData("RootEntityWithSingleCompositionSimpleComposition", SqlDbType.BigInt)
				,new SqlMetaData("PersistOrder", SqlDbType.Int)
            );
            foreach(ChildEntity item in this)
            {
                if(item.Name == null)
					record.SetDBNull(0);
				else
					record.SetString(0, item.Name);
				if(item.ParentId.HasValue)
					record.SetInt64(1, item.ParentId.Value);
				else
					record.SetDBNull(1);
				if(item.RootEntitySimpleCompositionId.HasValue)
					record.SetInt64(2, item.RootEntitySimpleCompositionId.Value);
				else
					record.SetDBNull(2);
				if(item.RootEntitySimpleNullableCompositionId.HasValue)
					record.SetInt64(3, item.RootEntitySimpleNullableCompositionId.Value);
				else
					record.SetDBNull(3);
				if(item.RootEntityListNullableCompositionId.HasValue)
					record.SetInt64(4, item.RootEntityListNullableCompositionId.Value);
				else
					record.SetDBNull(4);
				if(item.RootEntityWithSingleCompositionSimpleCompositionId.HasValue)
					record.SetInt64(5, item.RootEntityWithSingleCompositionSimpleCompositionId.Value);
				else
					record.SetDBNull(5);
				record.SetInt32(6, item.PersistOrder);
				// Runs after all seven standard columns are set, so the item receives the filled
				// record before it is yielded.
				item.PrepareDataRecord(record);

				// The same record object is yielded for every item, so a consumer must read each
				// row before moving to the next.
				yield return record;
			}
        }
    }
}
