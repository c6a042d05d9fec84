using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using System.Transactions;
using System.Data.Sql;
using System.Data.OleDb;
using System.Data.Common;

namespace AlraBex.Entities.Test {
  /// <summary>
  /// Extension point over the generated repository; constructor only forwards the database name.
  /// </summary>
  public class HusbandRepository : HusbandRepositoryGenerated {

    /// <summary>
    /// Initializes a new instance of the <see cref="HusbandRepository"/> class.
    /// </summary>
    /// <param name="databaseName">Name of the database.</param>
    public HusbandRepository(string databaseName) : base(databaseName) { }

  }


}
