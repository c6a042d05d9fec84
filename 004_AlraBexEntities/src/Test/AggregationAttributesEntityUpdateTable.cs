/*
 * Streams AggregationAttributesEntity items as SQL Server table-valued rows for bulk updates, and
 * the generated repository's CreateUpdateTable returns it. Each row carries both aggregation ids,
 * the entity Id and its VersionNumber. It also carries a RowIdx giving the item's zero-based
 * position in the current enumeration, so for three entities the RowIdx values are 0, 1 and 2.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class AggregationAttributesEntityUpdateTable : UpdateTable<AggregationAttributesEntity>, IEnumerable<SqlDataRecord>
    {
        private int counter = 0;

        public AggregationAttributesEntityUpdateTable() : base()
        {
        }

        public AggregationAttributesEntityUpdateTable(IEnumerable<AggregationAttributesEntity> list) : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // A single record is reused for every row, so each yield overwrites the values of the
            // row before.
            SqlDataRecord rec = new SqlDataRecord(
                        new SqlMetaData("Aggregation", SqlDbType.BigInt),
                        new SqlMetaData("NullableAggregation", SqlDbType.BigInt),
                        new SqlMetaData("Id", SqlDbType.BigInt),
                        new SqlMetaData("VersionNumber", SqlDbType.Int),
                        new SqlMetaData("RowIdx", SqlDbType.Int)
            );
            counter = 0;
            foreach (var i in this)
            {
                rec.SetInt64(0, i.AggregationId);
                // A missing NullableAggregationId is sent as DBNull in column 1.
                if (i.NullableAggregationId.HasValue) rec.SetInt64(1, i.NullableAggregationId.Value); else rec.SetDBNull(1);
                rec.SetInt64(2, i.Id);
                rec.SetInt32(3, i.VersionNumber);
                // The counter is a field, reset at the start of each enumeration so numbering
                // restarts at zero.
                rec.SetInt32(4, counter++);
                // PrepareDataRecord runs after all five columns are filled.
                i.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }
}
