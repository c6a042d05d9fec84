/*
 * Concrete serializable model that adds nothing, forwarding the optional init action and
 * perspective to the generated base, which falls back to Index and Default when they are null.
 */
using AlraBex.Mvc.Test.Models.Generated;
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable]
	public class SingleIncludeNonPrimitiveValueBindTestModel : SingleIncludeNonPrimitiveValueBindTestModelGenerated
	{
		public SingleIncludeNonPrimitiveValueBindTestModel(System.Nullable<SingleIncludeNonPrimitiveValueBindTestInitActionEnum> initAction, System.Nullable<SingleIncludeNonPrimitiveValueBindTestPerspectiveEnum> initPerspective)
			: base(initAction, initPerspective)
		{
		}
	}
}
