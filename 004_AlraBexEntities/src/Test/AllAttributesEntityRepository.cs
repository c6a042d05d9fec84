namespace AlraBex.Entities.Test
{
    /// <summary>This is the repository of the "AllAttributesEntity" entities.</summary>
    public class AllAttributesEntityRepository : Test.AllAttributesEntityRepositoryGenerated
    {
        /// <summary>Creates a new AllAttributesEntityRepository</summary>
        /// <param name="databaseName">The name of the Database</param>
        public AllAttributesEntityRepository(string databaseName) : base (databaseName) { }
    }
}
