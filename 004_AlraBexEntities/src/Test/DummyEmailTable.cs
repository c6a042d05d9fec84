/*
 * Turns DummyEmail entities into SqlDataRecord rows with a fixed six-column schema, the shape
 * ADO.NET accepts for a structured parameter. The update table lazily yields one row per entity it
 * enumerates, numbering rows from zero, and the delete table carries only long ids.
 */
using Microsoft.SqlServer.Server;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class DummyEmailUpdateTable : UpdateTable<DummyEmail>, IEnumerable<SqlDataRecord>
    {
        private int counter;

        public DummyEmailUpdateTable()
        {
        }

        public DummyEmailUpdateTable(IEnumerable<DummyEmail> list) : base(list)
        {
        }

        /// <summary>
        /// A single record instance is overwritten and yielded for every entity, so each row must
        /// be consumed before advancing; storing the yielded references leaves them all holding the
        /// last entity's values.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var record = new SqlDataRecord(
                    new SqlMetaData("EmailAddress", SqlDbType.NVarChar, 200),
                    new SqlMetaData("EmailType", SqlDbType.Int),
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("Owner", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int));
            counter = 0;
            foreach (var entity in this)
            {
                // A null address becomes DB null, as does a missing owner below.
                if (entity.EmailAddress != null) record.SetString(0, entity.EmailAddress); else record.SetDBNull(0);
                record.SetInt32(1, (int)entity.EmailType);
                record.SetInt64(2, entity.Id);
                if (entity.OwnerId.HasValue)
                    record.SetInt64(3, entity.OwnerId.Value);
                else
                    record.SetDBNull(3);
                record.SetInt32(4, entity.VersionNumber);
                // counter is reset at the start of each enumeration, so numbering
                // always starts at zero.
                record.SetInt32(5, counter++);
                // Runs after all six columns are set, just before the row is yielded.
                entity.PrepareDataRecord(record);
                yield return record;
            }
        }
    }

    public class DummyEmailDeleteTable : DeleteTable
    {
        public DummyEmailDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
