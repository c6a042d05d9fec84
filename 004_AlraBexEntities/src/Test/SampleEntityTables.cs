/*
 * Builds table-valued parameter rows for bulk insert and update of SampleEntity items, plus a
 * delete table built only from ids. Each enumerator reuses one SqlDataRecord, overwriting its
 * fields for every item and yielding the same instance, so a consumer must read each row before
 * advancing. Update rows carry Id, VersionNumber and a zero-based RowIdx, while insert rows carry
 * only Name and PersistOrder.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
namespace AlraBex.Entities.Test
{
    public partial class SampleEntityInsertTable : Fenlalio.CommonLibrary.Entities.InsertTable<SampleEntity>, IEnumerable<SqlDataRecord>
    {
        #region Your code goes here
        #endregion Your code goes here
        public SampleEntityInsertTable():base(){}
        public SampleEntityInsertTable(IEnumerable<SampleEntity> list):base(list){}
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Column order must match the positional Set calls below: 0 is Name, up to 100
            // characters, and 1 is PersistOrder.
            SqlDataRecord rec = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
                new SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach (SampleEntity item in this)
            {
                rec.SetString(0, item.Name);
                rec.SetInt32(1, item.PersistOrder);
                // Called after the fixed columns are filled, so the entity's hook sees the
                // complete row.
                item.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }

    public partial class SampleEntityUpdateTable : Fenlalio.CommonLibrary.Entities.UpdateTable<SampleEntity>, IEnumerable<SqlDataRecord>
    {
        #region Your code goes here
        #endregion Your code goes here
        /// <summary>
        /// Reset at the start of each enumeration, so RowIdx starts from zero on every pass.
        /// </summary>
        private int counter;
        public SampleEntityUpdateTable():base(){}
        public SampleEntityUpdateTable(IEnumerable<SampleEntity> list):base(list){}
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            SqlDataRecord rec = new SqlDataRecord(
                new SqlMetaData("Name", SqlDbType.NVarChar, 100),new SqlMetaData("Id", SqlDbType.BigInt),new SqlMetaData("VersionNumber", SqlDbType.Int),new SqlMetaData("RowIdx", SqlDbType.Int));
            // Three items enumerated twice get RowIdx 0, 1, 2 on each pass, not 3, 4, 5 on the
            // second.
            counter = 0;
            foreach (SampleEntity item in this)
            {
                rec.SetString(0, item.Name);
                rec.SetInt64(1, item.Id);
                rec.SetInt32(2, item.VersionNumber);
                rec.SetInt32(3, counter);
                counter++;
                item.PrepareDataRecord(rec);
                yield return rec;
            }
        }
    }

    public partial class SampleEntityDeleteTable : Fenlalio.CommonLibrary.Entities.DeleteTable
    {
        #region Your code goes here
        #endregion Your code goes here
        public SampleEntityDeleteTable(IEnumerable<long> items) : base(items){}
    }
}
