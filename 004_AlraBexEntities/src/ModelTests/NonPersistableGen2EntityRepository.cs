using System.Data.Common;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.DataAccessLayer;
using Vortal.CommonLibrary.Enums;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests
{
    /// <summary>
    /// Class containing the database operations for NonPersistableGen2EntityRepository
    /// </summary>
    public class NonPersistableGen2EntityRepository : NonPersistableGen2EntityRepositoryGenerated
    {
        public NonPersistableGen2EntityRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
