using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using System.Transactions;
using System.Data.Sql;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;
using System.Collections;
using Microsoft.SqlServer.Server;


namespace AlraBex.Entities.Test {
  /// <summary>
  /// Special class to model a table with columns of type HusbandType which is used to send into a stored procedure as parameter.
  /// </summary>
  public class HusbandInsertTable : InsertTable<Husband>, IEnumerable<SqlDataRecord>
    {
      /// <summary>Initializes a new instance of the <see cref="HusbandInsertTable"/> class.</summary>
      public HusbandInsertTable() : base() { }

      /// <summary>Initializes a new instance of the <see cref="HusbandInsertTable"/> class.</summary>
      /// <param name="list">The items.</param>
      public HusbandInsertTable(IEnumerable<Husband> list) : base(list) { }

      #region IEnumerable<SqlDataRecord> Members
      #region Column Definition
      /// <summary>
      /// Enumerates through the table and returns a DataRecord for each item.
      /// </summary>
      IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
        // One record is built once and reused for every item, so each yielded row must be read
        // before the next is requested.
        var row = new SqlDataRecord(
          new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
        );
        // An empty list yields no rows, so the table parameter is sent with zero rows.
        foreach(Husband item in this) {
          // Column ordinal 0 is PersistOrder, matching the single SqlMetaData column declared
          // above.
          row.SetInt32(0, item.PersistOrder);
          // Runs after the base column is set, so the entity can add or override values on the
          // same record.
          item.PrepareDataRecord(row);
          yield return row;
        }
      }

      #endregion Column Definition
      #endregion IEnumerable<SqlDataRecord> Members
    } // HusbandInsertTable : InsertTable<Husband>

}
