/*
 * Empty abstract serializable base binding MVCModelValueNodeCollectionBase to this model's value
 * node type and the model type.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[System.Serializable]
	public abstract class SingleIncludeNonPrimitiveValueBindTestModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SingleIncludeNonPrimitiveValueBindTestModelValueNode, SingleIncludeNonPrimitiveValueBindTestModel>
	{
	}
}
