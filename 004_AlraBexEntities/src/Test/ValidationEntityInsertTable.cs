/*
 * Turns the ValidationEntity items this table enumerates into a stream of SqlDataRecord rows,
 * which is the shape a SqlClient structured (table-valued) parameter accepts. The explicit
 * IEnumerable<SqlDataRecord> implementation builds one record with twelve fixed columns. For each
 * entity it then overwrites every column and yields that same object again. Rows carry no Id
 * column, only the data fields and PersistOrder.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class ValidationEntityInsertTable : InsertTable<ValidationEntity>, IEnumerable<SqlDataRecord>
    {
        public ValidationEntityInsertTable() { }
        public ValidationEntityInsertTable(IEnumerable<ValidationEntity> list) : base(list) { }
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // The record is built once per enumeration and reused for every row, so a consumer
            // must read each yielded record before advancing. Ordinals 0 to 11 below follow this
            // column order exactly.
            SqlDataRecord record =
                  new SqlDataRecord(new SqlMetaData("TextAtt1", SqlDbType.NVarChar, 200)
                                  , new SqlMetaData("TextAtt2", SqlDbType.NVarChar, 200)
                                  , new SqlMetaData("TextAtt3", SqlDbType.NVarChar, 200)
                                  , new SqlMetaData("TextAtt4", SqlDbType.NVarChar, 200)
                                  , new SqlMetaData("TextAtt5", SqlDbType.NVarChar, 200)
                                  , new SqlMetaData("Num1", SqlDbType.Int)
                                  , new SqlMetaData("Num2", SqlDbType.Int)
                                  , new SqlMetaData("Num3", SqlDbType.Int)
                                  , new SqlMetaData("Num4", SqlDbType.Int)
                                  , new SqlMetaData("Num5", SqlDbType.Int)
                                  , new SqlMetaData("Num6", SqlDbType.Int)
                                  , new SqlMetaData("PersistOrder", SqlDbType.Int));
            // The foreach over this binds to the base class's entity enumeration because the
            // SqlDataRecord enumerator is an explicit interface member. An empty table yields no
            // rows.
            foreach (var item in this)
            {
                // Every column is written on each pass, with a null string or empty nullable
                // becoming DBNull, so no value left from the previous row survives into the next.
                if (item.TextAtt1 != null) { record.SetString(0, item.TextAtt1); }
                else { record.SetDBNull(0); }
                if (item.TextAtt2 != null) { record.SetString(1, item.TextAtt2); }
                else { record.SetDBNull(1); }
                if (item.TextAtt3 != null) { record.SetString(2, item.TextAtt3); }
                else { record.SetDBNull(2); }
                if (item.TextAtt4 != null) { record.SetString(3, item.TextAtt4); }
                else { record.SetDBNull(3); }
                if (item.TextAtt5 != null) { record.SetString(4, item.TextAtt5); }
                else { record.SetDBNull(4); }
                if (item.Num1.HasValue) { record.SetInt32(5, item.Num1.Value); }
                else { record.SetDBNull(5); }
                if (item.Num2.HasValue) { record.SetInt32(6, item.Num2.Value); }
                else { record.SetDBNull(6); }
                if (item.Num3.HasValue) { record.SetInt32(7, item.Num3.Value); }
                else { record.SetDBNull(7); }
                if (item.Num4.HasValue) { record.SetInt32(8, item.Num4.Value); }
                else { record.SetDBNull(8); }
                if (item.Num5.HasValue) { record.SetInt32(9, item.Num5.Value); }
                else { record.SetDBNull(9); }
                if (item.Num6.HasValue) { record.SetInt32(10, item.Num6.Value); }
                else { record.SetDBNull(10); }
                record.SetInt32(11, item.PersistOrder);
                // This runs after all twelve columns are filled and just before the record is
                // handed out, so it receives this row's values.
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }
}
