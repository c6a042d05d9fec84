/*
 * Concrete serializable value node for SingleIncludeNonPrimitiveValueBindTestModel adding no
 * members; both constructors, empty or holding a given model, pass straight to the generated base.
 */
using AlraBex.Mvc.Test.Models.Generated;
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable]
	public class SingleIncludeNonPrimitiveValueBindTestModelValueNode : SingleIncludeNonPrimitiveValueBindTestModelValueNodeGenerated
	{
		public SingleIncludeNonPrimitiveValueBindTestModelValueNode()
			: base()
		{
		}
		public SingleIncludeNonPrimitiveValueBindTestModelValueNode(SingleIncludeNonPrimitiveValueBindTestModel value)
			: base(value)
		{
		}
	}
}
