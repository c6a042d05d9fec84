namespace AlraBex.Entities.Test
{
    using System.Data.SqlClient;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Common;
    
    /// <summary>
    /// There are no comments for AlraBex.Entities.Test.HierarchicalEntity in the schema.
    /// </summary>
    public class HierarchicalEntityRepository : HierarchicalEntityRepositoryGenerated
    {
        /// <summary>
        /// Passes the database name through unchanged; custom queries belong here because the
        /// generated base is overwritten on regeneration.
        /// </summary>
        public HierarchicalEntityRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
