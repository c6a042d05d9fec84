/*
 * Concrete serializable model whose Name field, change tracking and cloning come from
 * AggregationEntityModelGenerated.
 */
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable()]
	public class AggregationEntityModel : AlraBex.Mvc.Test.Models.Generated.AggregationEntityModelGenerated
	{
		
	}
}
