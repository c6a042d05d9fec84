/*
 * Concrete serializable class over the generated node base, with only a parameterless constructor
 * that calls the base one.
 */
using AlraBex.Mvc.Test.Models.Generated;
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable]
	public class SingleIncludeNonPrimitiveValueBindTestModelCollection : SingleIncludeNonPrimitiveValueBindTestModelCollectionGenerated
	{
		public SingleIncludeNonPrimitiveValueBindTestModelCollection()
			: base()
		{
		}
	}
}
