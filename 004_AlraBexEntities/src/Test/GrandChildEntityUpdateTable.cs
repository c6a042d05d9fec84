/*
 * Streams the entities held by the base update table as SqlDataRecord rows with a fixed
 * five-column layout: name, id, parent id, version number and row index. The enumerator walks the
 * base collection, fills one shared record for each entity and yields it.
 */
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

        /// <summary>
        /// This explicit interface implementation is reached only when the table is used as an
        /// IEnumerable&lt;SqlDataRecord&gt;.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is created per enumeration and refilled for each entity, so each yielded
            // row must be read before the next MoveNext overwrites it.
            SqlDataRecord record = new SqlDataRecord(
            new SqlMetaData("Name", SqlDbType.NVarChar, 100),
            new SqlMetaData("Id", SqlDbType.BigInt),
            new SqlMetaData("ChildEntityChildren", SqlDbType.BigInt),
            new SqlMetaData("VersionNumber", SqlDbType.Int),
            new SqlMetaData("RowIdx", SqlDbType.Int)
            );
            counter = 0;
            foreach (GrandChildEntity entity in this)
            {
                // A null Name, and below a null parent id, is written as DBNull, so every column
                // is set on every row.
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
                // RowIdx numbers rows in send order. The counter is a field and is reset at the
                // start of each enumeration, so 3 rows enumerated twice give 0..2 both times.
                record.SetInt32(4, counter);
                counter++;
                // This runs after the five standard columns are filled, so the entity receives the
                // completed row.
                entity.PrepareDataRecord(record);
                yield return record;
            }
        }


    }
}
