/*
 * Passes the database name to the generated repository base; the entity's static Repository
 * property builds this with its configured database name and calls Initialize before use.
 */
namespace AlraBex.Entities.Test {
    using System.Data.Common;
    using System.CodeDom.Compiler;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    
    public class AggregatedEntityRepository : AggregatedEntityRepositoryGenerated {
        
        #region Constructors
        public AggregatedEntityRepository(string databaseName) : 
                base(databaseName) {
        }
        #endregion
    }
}
