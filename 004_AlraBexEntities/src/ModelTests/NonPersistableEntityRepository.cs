namespace AlraBex.Entities.ModelTests
{
    #region Using Directives
    
    using Fenlalio.CommonLibrary.Entities;
    using AlraBex.Entities.ModelTests;
    using AlraBex.Entities;
    #endregion

    /// <summary>
    /// Non Persistable Entity Repository
    /// </summary>
	public class NonPersistableEntityRepository : NonPersistableEntityRepositoryGenerated
    {
		/// <summary>
        /// Constructor
        /// </summary>
        /// <param name="databaseName">Database Name</param>
        public NonPersistableEntityRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
