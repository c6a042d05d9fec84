using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Class for Bulk Delete of entities
    /// </summary>
    public class GrandChildEntityDeleteTable : DeleteTable
    {
        /// <summary>
        /// Constructor with the ids of the items to delete
        /// </summary>
        public GrandChildEntityDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
