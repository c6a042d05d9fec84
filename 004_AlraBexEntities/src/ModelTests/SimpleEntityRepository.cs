using System.Data.Common;
using System.Data.SqlClient;
using System.Transactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.Criteria;
using Vortal.CommonLibrary.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AlraBex.Entities.ModelTests
{
    public class SimpleEntityRepository : SimpleEntityRepositoryGenerated
    {
        /// <summary>
        /// The database name is passed straight to the base repository, which resolves the
        /// connection.
        /// </summary>
        public SimpleEntityRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
