/*
 * Wraps a sequence of long identifiers in the shared delete-table base type for this test entity.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class PrimitiveAttributesEntityDeleteTable : DeleteTable
    {
        public PrimitiveAttributesEntityDeleteTable(IEnumerable<long> items) : base(items) { }
    }
}
