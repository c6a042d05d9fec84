/*
 * Concrete serializable model; all fields, change tracking, cloning and validation come from
 * AggregationAttributesEntityModelGenerated.
 */
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable()]
	public class AggregationAttributesEntityModel : AlraBex.Mvc.Test.Models.Generated.AggregationAttributesEntityModelGenerated
	{
		
	}
}
