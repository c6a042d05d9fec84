/*
 * Streams the AggregateEntity items held by this UpdateTable as SqlDataRecord rows of six bigint
 * and int columns. Null optional ids become DBNull, and the last column gets each row's zero-based
 * position.
 */
namespace AlraBex.Entities.ModelTests
{
    using System.Collections.Generic;
    using System.Data;
    using Microsoft.SqlServer.Server;
    using Fenlalio.CommonLibrary.Entities;

    public class AggregateEntityUpdateTable : UpdateTable<AggregateEntity>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Reset at the start of each enumeration, so numbering always starts again at zero.
        /// </summary>
        private int counter;

        public AggregateEntityUpdateTable()
        {
        }

        public AggregateEntityUpdateTable(IEnumerable<AggregateEntity> list) : base(list)
        {
        }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is built once and reused for every row, so each yielded record is
            // overwritten by the next and must be read before advancing.
            SqlDataRecord record = new SqlDataRecord(new SqlMetaData[] { new SqlMetaData("AggregationZero2One", SqlDbType.BigInt), new SqlMetaData("AggregationOne2One", SqlDbType.BigInt), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("ComplexEntityAggregations", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int) });
            this.counter = 0;
            // The explicit cast throws if the base is not a List of AggregateEntity; list order
            // decides the RowIdx values.
            foreach (AggregateEntity entity in (List<AggregateEntity>)this)
            {
                if (entity.AggregationZero2OneId != null)
                {
                    record.SetInt64(0, entity.AggregationZero2OneId.Value);
                }
                else
                {
                    record.SetDBNull(0);
                }
                record.SetInt64(1, entity.AggregationOne2OneId);
                record.SetInt64(2, entity.Id);
                if (entity.ComplexEntityAggregationsId != null)
                {
                    record.SetInt64(3, entity.ComplexEntityAggregationsId.Value);
                }
                else
                {
                    record.SetDBNull(3);
                }
                record.SetInt32(4, entity.VersionNumber);
                // Post-increment gives the first entity RowIdx 0, the second 1, and so on.
                record.SetInt32(5, this.counter++);
                // The entity receives the record only after all six columns are filled, just
                // before it is yielded.
                entity.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
