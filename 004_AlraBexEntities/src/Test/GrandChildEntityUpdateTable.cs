using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class GrandChildEntityUpdateTable : UpdateTable<GrandChildEntity>, IEnumerable<SqlDataRecord>
    {

        public GrandChildEntityUpdateTable() { }

        public GrandChildEntityUpdateTable(IEnumerable<GrandChildEntity> list) : base(list) { }

        private int counter = 0;

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // A single SqlDataRecord is reused for every row, so each yielded record is
            // overwritten on the next step; consumers must read it before advancing.
            SqlDataRecord record = new SqlDataRecord(
            new SqlMetaData("Name", SqlDbType.NVarChar, 100),
            new SqlMetaData("Id", SqlDbType.BigInt),
            new SqlMetaData("ChildEntityChildren", SqlDbType.BigInt),
            new SqlMetaData("VersionNumber", SqlDbType.Int),
            new SqlMetaData("RowIdx", SqlDbType.Int)
            );
            foreach (GrandChildEntity entity in this)
            {
                if (entity.Name != null)
                    record.SetString(0, entity.Name);
                else
                    record.SetDBNull(0);
                record.SetInt64(1, entity.Id);
                if (entity.ChildEntityChildrenId != null)
                    record.SetInt64(2, entity.ChildEntityChildrenId.Value);
                else
                    record.SetDBNull(2);
                record.SetInt32(3, entity.VersionNumber);
                // RowIdx numbers rows in send order. The counter is a field and is never reset, so
                // a second enumeration continues from where the first stopped (e.g. 3 rows twice
                // gives 0..5).
                record.SetInt32(4, counter);
                counter++;
                // Runs after the standard columns are set, so the entity can add or overwrite
                // values on the record before it is sent.
                entity.PrepareDataRecord(record);
                yield return record;
            }
        }


    }
}
