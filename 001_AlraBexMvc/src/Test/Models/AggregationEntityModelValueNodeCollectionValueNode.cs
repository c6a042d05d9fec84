/*
 * Serializable collection value node of AggregationEntityModelValueNode items; all behaviour is
 * inherited.
 */
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable()]
	public class AggregationEntityModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.AggregationEntityModelValueNodeCollectionValueNodeGenerated
	{		
	}
}
