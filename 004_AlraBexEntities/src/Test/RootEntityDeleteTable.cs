/*
 * Wraps a sequence of long values in a DeleteTable subclass without adding behavior.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class RootEntityDeleteTable : DeleteTable
    {
        /// <summary>
        /// The base constructor handles the items as given.
        /// </summary>
        public RootEntityDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
