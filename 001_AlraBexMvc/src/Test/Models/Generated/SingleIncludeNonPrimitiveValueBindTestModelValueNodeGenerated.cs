/*
 * Abstract serializable value node over SingleIncludeNonPrimitiveValueBindTestModel; its two
 * constructors pass straight to the base, one with no value and one with the given model.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[System.Serializable]
	public abstract class SingleIncludeNonPrimitiveValueBindTestModelValueNodeGenerated : MVCModelValueNodeBase<SingleIncludeNonPrimitiveValueBindTestModel>
	{
		public SingleIncludeNonPrimitiveValueBindTestModelValueNodeGenerated()
			: base()
		{
		}
		public SingleIncludeNonPrimitiveValueBindTestModelValueNodeGenerated(SingleIncludeNonPrimitiveValueBindTestModel value)
			: base( value )
		{
		}
	}
}
