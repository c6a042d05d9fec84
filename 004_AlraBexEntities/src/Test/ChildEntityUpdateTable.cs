/*
 * Streams ChildEntity items as nine-column SQL Server table-valued rows for updates. Unlike the
 * insert table, it sends Id and VersionNumber instead of PersistOrder, plus a RowIdx that gives
 * each row's position. A single SqlDataRecord is refilled for each item, and nullable ids and a
 * null Name become DBNull.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Test
{
    public class ChildEntityUpdateTable : UpdateTable<ChildEntity>, IEnumerable<SqlDataRecord>
    {
        public ChildEntityUpdateTable()
            : base()
        {
        }

        public ChildEntityUpdateTable(IEnumerable<ChildEntity> list)
            : base(list)
        {

        }
        /// <summary>
        /// The field is reset at the start of each enumeration, so a second pass over the same
        /// table restarts RowIdx at 0.
        /// </summary>
        private int counter = 0;
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0 to 8 below follow this order, with Id at 1 and RowIdx at 8.
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100)
				,new SqlMetaData("Id", SqlDbType.BigInt)
				,new SqlMetaData("Parent", SqlDbType.BigInt)
				,new SqlMetaData("RootEntitySimpleComposition", SqlDbType.BigInt)
				,new SqlMetaData("RootEntitySimpleNullableComposition", SqlDbType.BigInt)
				,new SqlMetaData("RootEntityListNullableComposition", SqlDbType.BigInt)
				,new SqlMetaData("RootEntityWithSingleCompositionSimpleComposition", SqlDbType.BigInt)
                ,new SqlMetaData("VersionNumber", SqlDbType.Int)
                ,new SqlMetaData("RowIdx", SqlDbType.Int)
            );
            // This sits in the iterator body, so the reset happens when enumeration first
            // advances, not when GetEnumerator is called.
            counter = 0;
            foreach(ChildEntity item in this)
            {
				if(item.Name != null)
					record.SetString(0, item.Name);
				else
					record.SetDBNull(0);
				// Id is not nullable here, so every row carries the entity's key.
				record.SetInt64(1, item.Id);
				if(item.ParentId.HasValue)
					record.SetInt64(2, item.ParentId.Value);
				else
					record.SetDBNull(2);
				if(item.RootEntitySimpleCompositionId.HasValue)
					record.SetInt64(3, item.RootEntitySimpleCompositionId.Value);
				else
					record.SetDBNull(3);
				if(item.RootEntitySimpleNullableCompositionId.HasValue)
					record.SetInt64(4, item.RootEntitySimpleNullableCompositionId.Value);
				else
					record.SetDBNull(4);
				if(item.RootEntityListNullableCompositionId.HasValue)
					record.SetInt64(5, item.RootEntityListNullableCompositionId.Value);
				else
					record.SetDBNull(5);
				if(item.RootEntityWithSingleCompositionSimpleCompositionId.HasValue)
					record.SetInt64(6, item.RootEntityWithSingleCompositionSimpleCompositionId.Value);
				else
					record.SetDBNull(6);
                record.SetInt32(7, item.VersionNumber);
				// RowIdx numbers rows 0, 1, 2 in enumeration order; three items give 0, 1 and 2 on
				// every pass.
				record.SetInt32(8, counter);
				counter ++;
				// Runs after all nine columns, including RowIdx, are set, so the item sees the
				// finished record.
				item.PrepareDataRecord(record);
                // The one record instance is yielded each time and overwritten on the next step,
                // so consumers must read it before advancing.
                yield return record;
			}
        }
    }
}
