/*
 * Streams Access items to SQL Server as rows of a table-valued parameter, with six columns in a
 * fixed order ending in a row index. The enumerator builds one record, then refills and yields
 * that same instance for each item. Each item's PrepareDataRecord runs after the standard columns
 * are set.
 */
using System.Collections.Generic;
using System.Data;

using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Sybetec
{
    public class AccessUpdateTable : UpdateTable<Access>, IEnumerable<SqlDataRecord>
    {
        private int counter = 0;
        public AccessUpdateTable()
        {

        }
        public AccessUpdateTable(IEnumerable<Access> list) : base(list)
        {
        }

        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column order here must match the ordinals the setters below use. Length -1 makes
            // Password a varbinary(max).
            SqlDataRecord record = new SqlDataRecord(
                new SqlMetaData("UserName", SqlDbType.NVarChar, 100),
                new SqlMetaData("Password", SqlDbType.VarBinary, -1),
                new SqlMetaData("AccessState", SqlDbType.Int),
                new SqlMetaData("Id", SqlDbType.BigInt),
                new SqlMetaData("VersionNumber", SqlDbType.Int),
                new SqlMetaData("RowIdx", SqlDbType.Int));

            this.counter = 0;
            foreach (var item in this)
            {
                // A null UserName or Password is written as DBNull rather than passed to the
                // setters.
                if (item.UserName != null)
                {
                    record.SetString(0, item.UserName);
                }
                else
                {
                    record.SetDBNull(0);
                }

                if (item.Password != null)
                {
                    record.SetBytes(1, 0, item.Password, 0, item.Password.Length);
                }
                else
                {
                    record.SetDBNull(1);
                }

                record.SetInt32(2, (int)item.AccessState);
                record.SetInt64(3, item.Id);
                record.SetInt32(4, item.VersionNumber);
                // The counter is a field that is reset at the start of each enumeration, so every
                // run gives 0, 1, 2.
                record.SetInt32(5, this.counter);
                this.counter++;
                
                // Runs after the standard columns are set, so anything it writes takes effect over
                // them.
                item.PrepareDataRecord(record);
                // Each yield is the same record object, so a consumer must read it before asking
                // for the next row.
                yield return record;
            }
        }

        #endregion
    }

    public class AccessDeleteTable : DeleteTable
    {
        public AccessDeleteTable(IEnumerable<long> items) : base(items)
        {
       
        }
    }

}
