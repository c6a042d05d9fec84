/*
 * Abstract serializable value node over SingleIncludeTestModel with two constructors passing
 * straight to the base: one without a value, one with the given model.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[System.Serializable]
	public abstract class SingleIncludeTestModelValueNodeGenerated : MVCModelValueNodeBase<SingleIncludeTestModel>
	{
		public SingleIncludeTestModelValueNodeGenerated()
			: base()
		{
		}
		public SingleIncludeTestModelValueNodeGenerated(SingleIncludeTestModel value)
			: base( value )
		{
		}
	}
}
