/*
 * Abstract serializable validator base whose OnValidate ignores the node and returns true, so
 * every model passes.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[System.Serializable]
	public abstract class SingleIncludeNonPrimitiveValueBindTestModelValidatorGenerated : NodeValidator<SingleIncludeNonPrimitiveValueBindTestModel>
	{
		protected override bool OnValidate(SingleIncludeNonPrimitiveValueBindTestModel node)
		{
			bool rtn = true;
			return rtn;
		}
	}
}
