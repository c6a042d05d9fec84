/*
 * Turns JoinQueryInjection entities into SqlDataRecord rows: an insert shape (Name, PersistOrder)
 * and an update shape (Name, Id, VersionNumber, RowIdx), with deletes built from plain long ids.
 * Each enumerator fills one reused record per item, passes it to PrepareDataRecord, then yields
 * it, so a consumer must read each row before moving to the next.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Fenlalio.CommonLibrary.Entities;

using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Test
{
    public class JoinQueryInjectionInsertTable : InsertTable<JoinQueryInjection>, IEnumerable<SqlDataRecord>
    {
        public JoinQueryInjectionInsertTable() { }

        public JoinQueryInjectionInsertTable(IEnumerable<JoinQueryInjection> list)
            : base(list) { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Created once per enumeration, so every yielded row is this same instance with its
            // fields overwritten.
            SqlDataRecord rec = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100)
                , new SqlMetaData("PersistOrder", SqlDbType.Int)
            );

            foreach (JoinQueryInjection item in this)
            {
                // A null Name is written as SQL NULL in column 0.
                if (item.Name != null) rec.SetString(0, item.Name); else rec.SetDBNull(0);
                rec.SetInt32(1, item.PersistOrder);

                // Runs after both columns are filled for the current item.
                item.PrepareDataRecord(rec);

                yield return rec;
            }
        }
    }
    
    public class JoinQueryInjectionUpdateTable : UpdateTable<JoinQueryInjection>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// This field is reset at the start of each enumeration, so a second enumeration of the
        /// same instance numbers RowIdx from 0 again.
        /// </summary>
        private int counter;

        public JoinQueryInjectionUpdateTable() { }

        public JoinQueryInjectionUpdateTable(IEnumerable<JoinQueryInjection> list)
            : base(list) { }

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column order must match the ordinals used by the Set calls below.
            SqlDataRecord rec = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100)
                , new SqlMetaData("Id", SqlDbType.BigInt)
                , new SqlMetaData("VersionNumber", SqlDbType.Int)
                , new SqlMetaData("RowIdx", SqlDbType.Int)
            );

            counter = 0;
            foreach (JoinQueryInjection item in this)
            {
                if (item.Name != null) rec.SetString(0, item.Name); else rec.SetDBNull(0);
                rec.SetInt64(1, item.Id);
                rec.SetInt32(2, item.VersionNumber);
                // Post-increment numbers rows from zero: three items get RowIdx 0, 1 and 2.
                rec.SetInt32(3, counter++);
                item.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }

    /// <summary>
    /// Deletes need only the Id values, passed straight to the base class.
    /// </summary>
    public class JoinQueryInjectionDeleteTable : DeleteTable
    {
        public JoinQueryInjectionDeleteTable(IEnumerable<long> items) : base(items) {}
    }
}
