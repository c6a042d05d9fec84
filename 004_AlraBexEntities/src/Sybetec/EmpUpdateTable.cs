/*
 * Streams Emp entities as table-valued rows for a bulk update. It keeps the insert columns except
 * PersistOrder, and adds Id, VersionNumber and a RowIdx that numbers each row by its position in
 * the enumeration.
 */
#pragma warning disable 1591

namespace AlraBex.Entities.Sybetec
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Microsoft.SqlServer.Server;
    using Fenlalio.CommonLibrary.Entities;
    
    /// <summary>
    /// UpdateTable type specific for Emp. Used in BulkUpdate method.
    /// </summary>
    public class EmpUpdateTable : UpdateTable<Emp>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// This holds the next RowIdx value and lives on the instance rather than inside the
        /// iterator.
        /// </summary>
        private int counter = 0;
    
        public EmpUpdateTable() : base() { }
    
        public EmpUpdateTable(IEnumerable<Emp> list) : base(list) { }
    
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var recordDefinition = new List<SqlMetaData>();
            recordDefinition.Add( new SqlMetaData("Name",SqlDbType.NVarChar, 30L));
            recordDefinition.Add( new SqlMetaData("UserName",SqlDbType.NVarChar, 50L));
            recordDefinition.Add( new SqlMetaData("Password",SqlDbType.VarBinary, SqlMetaData.Max));
            recordDefinition.Add( new SqlMetaData("CurrentRole",SqlDbType.BigInt));
            recordDefinition.Add( new SqlMetaData("Id",SqlDbType.BigInt));
            recordDefinition.Add( new SqlMetaData("VersionNumber",SqlDbType.Int));
            recordDefinition.Add( new SqlMetaData("RowIdx",SqlDbType.Int));
            // A single record is reused for every entity, so each yielded row is only valid until
            // the next MoveNext.
            var record = new SqlDataRecord(recordDefinition.ToArray());
            counter = 0;
        
            foreach (var item in this)
            {
                // A null string is written as DBNull instead of being skipped, which keeps every
                // ordinal set.
                if (item.Name != null) record.SetString(0, item.Name); else record.SetDBNull(0);
                if (item.UserName != null) record.SetString(1, item.UserName); else record.SetDBNull(1);
                record.SetBytes(2, 0, item.Password, 0, item.Password.Length);
                record.SetInt64(3, item.CurrentRoleId);
                // Id and VersionNumber go into ordinals 4 and 5, which must stay in the same order
                // as the metadata list.
                record.SetInt64(4, item.Id);
                record.SetInt32(5, item.VersionNumber);
                // The counter is a field, reset at the start of each enumeration, so every
                // pass yields 0, 1, 2.
                record.SetInt32(6, counter++);
                item.PrepareDataRecord(record);
                yield return record;
        }
        }
    }
}

#pragma warning restore 1591
