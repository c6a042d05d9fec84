/*
 * Hands a sequence of long values unchanged to the DeleteTable base, adding nothing else.
 */
namespace AlraBex.Entities.ModelTests
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Entities;

    public class AggregateEntityDeleteTable : DeleteTable
    {
        public AggregateEntityDeleteTable(IEnumerable<long> items) : base(items)
        {
        }
    }
}
