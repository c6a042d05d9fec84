/*
 * Turns collections of CompositionEntity1 into SqlDataRecord row streams for SQL Server. The
 * insert table emits PersistOrder for each entity, the update table emits Id, VersionNumber and a
 * running row index, and the delete table takes bare Int64 ids. In both record streams the table
 * fills its own leading columns first, then hands the same record to the entity's
 * PrepareDataRecord before yielding it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class CompositionEntity1InsertTable : InsertTable<CompositionEntity1>, IEnumerable<SqlDataRecord>
    {
        public CompositionEntity1InsertTable() : base() { }
        public CompositionEntity1InsertTable(IEnumerable<CompositionEntity1> list) : base(list) { }
        #region IEnumerable<SqlDataRecord> Members
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One record is allocated per enumeration and reused for every row, so each yield
            // overwrites the previous values; a consumer must read a row before moving to the next
            // one.
            SqlDataRecord record = new SqlDataRecord(
                    new SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach (CompositionEntity1 obj in this)
            {
                record.SetInt32(0, obj.PersistOrder);
                obj.PrepareDataRecord(record);
                yield return record;
            }
        }

        #endregion
    }

    public class CompositionEntity1UpdateTable : UpdateTable<CompositionEntity1>, IEnumerable<SqlDataRecord>
    {
        public CompositionEntity1UpdateTable() : base() { }
        public CompositionEntity1UpdateTable(IEnumerable<CompositionEntity1> list) : base(list) { }

        /// <summary>
        /// The counter is an instance field and is reset at the start of each enumeration, so
        /// every enumeration numbers rows from zero: three rows give RowIdx 0, 1, 2 each time.
        /// </summary>
        private int counter = 0;

        #region IEnumerable<SqlDataRecord> Members
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // Ordinals 0, 1 and 2 match the Set calls below, and each setter's type must match its
            // column's type: Int64 for BigInt and Int32 for Int.
            SqlDataRecord record = new SqlDataRecord(
                    new SqlMetaData("Id", SqlDbType.BigInt),
                    new SqlMetaData("VersionNumber", SqlDbType.Int),
                    new SqlMetaData("RowIdx", SqlDbType.Int));
            counter = 0;
            foreach (CompositionEntity1 obj in this)
            {
                record.SetInt64(0, obj.Id);
                record.SetInt32(1, obj.VersionNumber);
                record.SetInt32(2, counter); counter++;
                obj.PrepareDataRecord(record);
                yield return record;
            }
        }

        #endregion
    }

    public class CompositionEntity1DeleteTable : DeleteTable
    {
        public CompositionEntity1DeleteTable(IEnumerable<Int64> items) : base(items) { }
    }
}
