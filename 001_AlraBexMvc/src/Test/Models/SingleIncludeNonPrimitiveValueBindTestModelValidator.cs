/*
 * Validator the model's constructor creates; it adds no rules, so the inherited OnValidate accepts
 * every model.
 */
using AlraBex.Mvc.Test.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable]
	public class SingleIncludeNonPrimitiveValueBindTestModelValidator : SingleIncludeNonPrimitiveValueBindTestModelValidatorGenerated
	{
	}
}
