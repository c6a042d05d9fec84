using System;

namespace AlraBex.Entities.Test
{

    /// <summary>
    /// Entity AggregationAttributesEntity which represents usage of parent entities Aggregation and NullableAggregation in an entity
    /// </summary>
    [Serializable]
    public class AggregationAttributesEntity : AggregationAttributesEntityGenerated
    {
        /// <summary>
        /// Adds no members; all state comes from the generated base class.
        /// </summary>
        public AggregationAttributesEntity() : base()
        {
        }
    }
}
