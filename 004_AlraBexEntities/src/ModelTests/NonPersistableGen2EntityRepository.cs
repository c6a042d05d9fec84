/*
 * Repository for the entity that adds nothing of its own; all database work comes from
 * NonPersistableGen2EntityRepositoryGenerated.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests
{
    /// <summary>
    /// Class containing the database operations for NonPersistableGen2EntityRepository
    /// </summary>
    public class NonPersistableGen2EntityRepository : NonPersistableGen2EntityRepositoryGenerated
    {
        /// <summary>
        /// Passes the database name straight to the base constructor.
        /// </summary>
        public NonPersistableGen2EntityRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
