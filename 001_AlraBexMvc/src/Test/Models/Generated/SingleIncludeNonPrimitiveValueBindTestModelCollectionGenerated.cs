/*
 * Empty abstract serializable base that binds NodeBase to
 * SingleIncludeNonPrimitiveValueBindTestModel for the collection class to derive from.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[System.Serializable]
	public abstract class SingleIncludeNonPrimitiveValueBindTestModelCollectionGenerated : NodeBase<SingleIncludeNonPrimitiveValueBindTestModel>
	{
	}
}
