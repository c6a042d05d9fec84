namespace AlraBex.Entities.Sybetec
{
    /// <summary>
    /// Repository for the Emp entity.
    /// </summary>
    public class EmpRepository : EmpRepositoryGenerated
    {
        /// <summary>
        /// Passes the database name to the base repository unchanged.
        /// </summary>
        public EmpRepository(string databaseName) : base(databaseName) { }
    }
}
