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
  public class HusbandUpdateTable : UpdateTable<Husband>, IEnumerable<SqlDataRecord>
    {
      /// <summary>counter</summary>
      private int counter = 0;

      /// <summary>Initializes a new instance of the <see cref="HusbandUpdateTable"/> class.</summary>
      public HusbandUpdateTable() : base() { }

      /// <summary>Initializes a new instance of the <see cref="HusbandUpdateTable"/> class.</summary>
      /// <param name="list">The items.</param>
      public HusbandUpdateTable(IEnumerable<Husband> list) : base(list) { }

      #region IEnumerable<SqlDataRecord> Members
      IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() {
        // Column order Id, VersionNumber, RowIdx fixes the ordinals used by the setters below.
        var row = new SqlDataRecord(
          new SqlMetaData("Id", SqlDbType.BigInt),
          new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
          new SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
        );
        // The same record instance is overwritten per item, so callers must consume each row
        // before advancing.
        counter = 0;
        foreach(Husband item in this) {
          row.SetInt64(0, item.Id);
          row.SetInt32(1, item.VersionNumber);
          // The counter is an instance field that is reset at the start of each enumeration, so
          // enumerating the same table again numbers from 0 again. For example, three items give
          // 0, 1, 2 each time.
          row.SetInt32(2, counter++);
          // Called last so entity-specific columns are filled after Id, version and index.
          item.PrepareDataRecord(row);
          yield return row;
        }
      }
      #endregion IEnumerable<SqlDataRecord> Members
    } // HusbandUpdateTable : UpdateTable<Husband>

}
