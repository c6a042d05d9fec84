/*
 * Wraps a sequence of long ids and passes them unchanged to the DeleteTable base.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class AggregationAttributesEntityDeleteTable : DeleteTable
    {
        public AggregationAttributesEntityDeleteTable(IEnumerable<long> items) : base(items)
        {

        }
    }
}
