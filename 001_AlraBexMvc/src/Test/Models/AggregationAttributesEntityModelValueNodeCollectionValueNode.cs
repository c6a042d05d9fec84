/*
 * Serializable collection value node of AggregationAttributesEntityModelValueNode items; all
 * behaviour is inherited.
 */
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable()]
	public class AggregationAttributesEntityModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.AggregationAttributesEntityModelValueNodeCollectionValueNodeGenerated
	{		
	}
}
