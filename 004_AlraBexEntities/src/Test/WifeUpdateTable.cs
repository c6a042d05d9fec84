using Microsoft.SqlServer.Server;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// An enumeration search helper for IEnumerable for Wife which returns the SQL row
    /// data for an update operation.
    /// 
    /// This class is intended to be used only by the MDA Studio Enitity framework.
    /// </summary>
    public class WifeUpdateTable : UpdateTable<Wife>, IEnumerable<SqlDataRecord>
    {
        #region Constructors

        private int counter = 0;

        public WifeUpdateTable() { }

        public WifeUpdateTable(IEnumerable<Wife> list) : base(list) {}

        #endregion Constructors
        #region IEnumerable<SqlDataRecord> Members

        /// <summary>
        /// A method providing an enumeration of Wife as SqlDataRecords
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column order Id, VersionNumber, RowIdx must match the ordinals set below and the
            // table type the bulk procedure expects.
            SqlDataRecord sqlDataRecord = new SqlDataRecord(
                new SqlMetaData(@"Id", SqlDbType.BigInt),
                new SqlMetaData(@"VersionNumber", SqlDbType.Int),
                new SqlMetaData(@"RowIdx", SqlDbType.Int));
            counter = 0;
            foreach (Wife Wife in this)
            {
                sqlDataRecord.SetInt64(0, Wife.Id);
                sqlDataRecord.SetInt32(1, Wife.VersionNumber);
                // RowIdx numbers rows from zero in enumeration order. The counter is a field and
                // is reset at the start of each enumeration, so enumerating the same table twice
                // restarts from zero. For example, three rows give 0, 1, 2 each time.
                sqlDataRecord.SetInt32(2, counter);
                counter++;
                Wife.PrepareDataRecord(sqlDataRecord);
                // The single record is reused for each row, so it has to be read before the
                // enumeration advances.
                yield return sqlDataRecord;
            }
        }

        #endregion IEnumerable<SqlDataRecord> Members
    }
}
