/*
 * Concrete serializable model adding nothing; its constructor forwards the optional init action
 * and perspective to the generated base unchanged.
 */
using AlraBex.Mvc.Test.Models.Generated;
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable]
	public class SingleIncludeTestModel : SingleIncludeTestModelGenerated
	{
		public SingleIncludeTestModel(System.Nullable<SingleIncludeTestInitActionEnum> initAction, System.Nullable<SingleIncludeTestPerspectiveEnum> initPerspective)
			: base(initAction, initPerspective)
		{
		}
	}
}
