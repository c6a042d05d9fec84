/*
 * Provides the repository for SimpleEntity and adds nothing beyond its generated base. The
 * constructor passes the database name straight through.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AlraBex.Entities.ModelTests
{
    public class SimpleEntityRepository : SimpleEntityRepositoryGenerated
    {
        public SimpleEntityRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
