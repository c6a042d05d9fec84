using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.ModelTests
{
    /// <summary>
    /// Class to be used for bulk delete of NonPersistableGen2Entity entities.
    /// </summary>
    public class NonPersistableGen2EntityDeleteTable : DeleteTable
    {
        /// <summary>
        /// Carries only ids; no column layout is defined here.
        /// </summary>
        public NonPersistableGen2EntityDeleteTable(IEnumerable<long> items) : base(items){}
    }
}
