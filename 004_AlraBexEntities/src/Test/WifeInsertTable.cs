using Microsoft.SqlServer.Server;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// An enumeration search helper for IEnumerable for Wife which returns the SQL row
    /// data for an insert operation.
    /// 
    /// This class is intended to be used only by the MDA Studio Enitity framework.
    /// </summary>
    public class WifeInsertTable : InsertTable<Wife>, IEnumerable<SqlDataRecord>
    {
        #region Constructors

        public WifeInsertTable() {}

        public WifeInsertTable(IEnumerable<Wife> list) : base(list){}

        #endregion Constructors

        #region IEnumerable<SqlDataRecord> Members

        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is created and reused for every row, so each yielded row is only valid
            // until the next one is read. PersistOrder sits at ordinal 0.
            SqlDataRecord sqlDataRecord = new SqlDataRecord(new SqlMetaData(@"PersistOrder", SqlDbType.Int));
            foreach (Wife Wife in this)
            {
                // PersistOrder is written before PrepareDataRecord so that the entity fills in the
                // record after the fixed column is set.
                sqlDataRecord.SetInt32(0, Wife.PersistOrder);
                Wife.PrepareDataRecord(sqlDataRecord);
                // The same record instance is yielded each time, so a consumer that keeps rows
                // must copy the values before moving on.
                yield return sqlDataRecord;
            }
        }

        #endregion IEnumerable<SqlDataRecord> Members
    }
}
