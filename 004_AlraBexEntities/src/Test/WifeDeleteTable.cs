using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// An enumeration search helper for IEnumerable for Wife which returns the IDs of
    /// the items to be deleted.
    /// 
    /// This class is intended to be used only by the MDA Studio Enitity framework.
    /// </summary>
    public class WifeDeleteTable : DeleteTable
    {
        /// <summary>
        /// The ids of the entities to delete are passed straight to the base table.
        /// </summary>
        public WifeDeleteTable(IEnumerable<long> items):base(items){}
    }
}
