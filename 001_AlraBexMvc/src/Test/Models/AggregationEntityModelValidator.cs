/*
 * Validator for AggregationEntityModel; its inherited OnValidate accepts every model.
 */
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable()]
	public class AggregationEntityModelValidator : AlraBex.Mvc.Test.Models.Generated.AggregationEntityModelValidatorGenerated
	{
	}
}
