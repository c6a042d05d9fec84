/*
 * Empty abstract serializable base binding MVCModelValueNodeCollectionBase to
 * SingleIncludeTestModelValueNode and SingleIncludeTestModel.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[System.Serializable]
	public abstract class SingleIncludeTestModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SingleIncludeTestModelValueNode, SingleIncludeTestModel>
	{
	}
}
