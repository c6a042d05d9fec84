/*
 * Concrete serializable value node for SingleIncludeTestModel; both constructors, empty or with a
 * model, pass directly to the generated base.
 */
using AlraBex.Mvc.Test.Models.Generated;
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable]
	public class SingleIncludeTestModelValueNode : SingleIncludeTestModelValueNodeGenerated
	{
		public SingleIncludeTestModelValueNode()
			: base()
		{
		}
		public SingleIncludeTestModelValueNode(SingleIncludeTestModel value)
			: base(value)
		{
		}
	}
}
