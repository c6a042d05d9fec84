/*
 * Serializable collection of AggregationEntityModel items, adding nothing to
 * AggregationEntityModelCollectionGenerated.
 */
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable()]
	public class AggregationEntityModelCollection : AlraBex.Mvc.Test.Models.Generated.AggregationEntityModelCollectionGenerated
	{
		
	}
}
