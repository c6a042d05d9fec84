/*
 * Streams AggregationAttributesEntity items as SQL Server table-valued rows for bulk insertion,
 * and the generated repository's CreateInsertTable returns it. The explicit SqlDataRecord
 * enumerator walks the base list and fills one record per entity.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class AggregationAttributesEntityInsertTable : InsertTable<AggregationAttributesEntity>, IEnumerable<SqlDataRecord>
    {
        public AggregationAttributesEntityInsertTable() : base()
        {
        }

        public AggregationAttributesEntityInsertTable(IEnumerable<AggregationAttributesEntity> list) : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is created and reused, so each yield overwrites the previous row's
            // values.
            SqlDataRecord rec = new SqlDataRecord(
                    new SqlMetaData("Aggregation", SqlDbType.BigInt),
                    new SqlMetaData("NullableAggregation", SqlDbType.BigInt),
                    new SqlMetaData("PersistOrder", SqlDbType.Int)
            );
            foreach (var i in this)
            {
                rec.SetInt64(0, i.AggregationId);
                // A missing NullableAggregationId is written as DBNull.
                if (i.NullableAggregationId.HasValue) rec.SetInt64(1, i.NullableAggregationId.Value); else rec.SetDBNull(1);
                rec.SetInt32(2, i.PersistOrder);
                // The entity's PrepareDataRecord gets each record after its columns are set and
                // before it is yielded.
                i.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }
}
