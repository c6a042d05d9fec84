/*
 * Abstract serializable validator base whose OnValidate returns true for every
 * SingleIncludeTestModel, so none fail.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[System.Serializable]
	public abstract class SingleIncludeTestModelValidatorGenerated : NodeValidator<SingleIncludeTestModel>
	{
		protected override bool OnValidate(SingleIncludeTestModel node)
		{
			bool rtn = true;
			return rtn;
		}
	}
}
