namespace AlraBex.Entities.Sybetec
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Entities;
    
    /// <summary>
    /// DeleteTable specific for Emp Table. Used in BulkDelete method.
    /// </summary>
    public class EmpDeleteTable : DeleteTable
    {
        /// <summary>
        /// Holds only the Id values of the entities to delete.
        /// </summary>
        public EmpDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
