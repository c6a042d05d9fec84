/*
 * Streams the ValidationEntity items this table enumerates as SqlDataRecord rows for a SqlClient
 * structured parameter. The file also holds a delete table that carries only Int64 ids. Update
 * rows hold the same eleven data columns as insert rows, followed by Id, VersionNumber and a
 * RowIdx that numbers rows in enumeration order. As in the insert table, one record object is
 * refilled and yielded for each entity.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class ValidationEntityUpdateTable : UpdateTable<ValidationEntity>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// Reset at the start of each enumeration, so enumerating the same instance twice numbers
        /// from 0 both times.
        /// </summary>
        private int counter;
        public ValidationEntityUpdateTable() { }
        public ValidationEntityUpdateTable(IEnumerable<ValidationEntity> list) : base(list) { }
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Columns 11 to 13 differ from the insert shape. Id is BigInt to match the Int64 value
            // written at ordinal 11, and RowIdx at ordinal 13 comes from counter rather than from
            // the entity.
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
                                  , new SqlMetaData("Id", SqlDbType.BigInt)
                                  , new SqlMetaData("VersionNumber", SqlDbType.Int)
                                  , new SqlMetaData("RowIdx", SqlDbType.Int));
            
            // Iterator bodies run lazily, so this reset happens on the first MoveNext rather than
            // when GetEnumerator is called.
            this.counter = 0;
            foreach (var item in this)
            {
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
                // Id and VersionNumber are written directly with no DBNull branch, so every row
                // carries both values.
                record.SetInt64(11, item.Id);
                record.SetInt32(12, item.VersionNumber);
                // Post-increment gives the first entity 0, so three entities get RowIdx 0, 1 and 2
                // in the order they are enumerated.
                record.SetInt32(13, this.counter++);
                item.PrepareDataRecord(record);
                yield return record;
            }
        }
    }

    /// <summary>
    /// Takes only a sequence of Int64 ids and hands them to DeleteTable; no columns are declared
    /// here.
    /// </summary>
    public class ValidationEntityDeleteTable : DeleteTable
    {
        public ValidationEntityDeleteTable(IEnumerable<Int64> items) : base(items) { }
    }
}
