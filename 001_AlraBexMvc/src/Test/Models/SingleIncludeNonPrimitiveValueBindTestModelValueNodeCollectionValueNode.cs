/*
 * Concrete serializable value node collection whose parameterless constructor only calls the
 * generated base, adding no behaviour of its own.
 */
using AlraBex.Mvc.Test.Models.Generated;
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable]
	public class SingleIncludeNonPrimitiveValueBindTestModelValueNodeCollectionValueNode : SingleIncludeNonPrimitiveValueBindTestModelValueNodeCollectionValueNodeGenerated
	{
		public SingleIncludeNonPrimitiveValueBindTestModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
