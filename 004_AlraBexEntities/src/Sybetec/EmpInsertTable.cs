/*
 * Streams Emp entities as SQL Server table-valued rows for a bulk insert, with the columns Name,
 * UserName, Password, CurrentRole and PersistOrder. The repository obtains an instance through
 * CreateInsertTable.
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
    /// InsertTable type specific for Emp. Used in BulkInsert method.
    /// </summary>
    public class EmpInsertTable : InsertTable<Emp>, IEnumerable<SqlDataRecord>
    {
        public EmpInsertTable() : base() { }
    
        public EmpInsertTable(IEnumerable<Emp> list) : base(list) { }
    
        /// <summary>
        /// This is an explicit implementation, so these records are reached only through an
        /// IEnumerable&lt;SqlDataRecord&gt; reference, while the foreach below reads the Emp items
        /// themselves.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            var recordDefinition = new List<SqlMetaData>();
            recordDefinition.Add( new SqlMetaData("Name",SqlDbType.NVarChar, 30L));
            recordDefinition.Add( new SqlMetaData("UserName",SqlDbType.NVarChar, 50L));
            recordDefinition.Add( new SqlMetaData("Password",SqlDbType.VarBinary, SqlMetaData.Max));
            recordDefinition.Add( new SqlMetaData("CurrentRole",SqlDbType.BigInt));
            recordDefinition.Add( new SqlMetaData("PersistOrder",SqlDbType.Int));
            // One record object is built per enumeration and overwritten for every entity, so a
            // consumer must read each yielded row before advancing.
            var record = new SqlDataRecord(recordDefinition.ToArray());
        
            foreach (var item in this)
            {
                // The ordinals follow the metadata order above, and a null Name or UserName is
                // sent as DBNull.
                if (item.Name != null) record.SetString(0, item.Name); else record.SetDBNull(0);
                if (item.UserName != null) record.SetString(1, item.UserName); else record.SetDBNull(1);
                record.SetBytes(2, 0, item.Password, 0, item.Password.Length);
                record.SetInt64(3, item.CurrentRoleId);
                record.SetInt32(4, item.PersistOrder);
                item.PrepareDataRecord(record);
                yield return record;
        }
        }
    }
}

#pragma warning restore 1591
