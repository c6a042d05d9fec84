/*
 * Concrete serializable value node collection with a parameterless constructor that only calls its
 * generated base.
 */
using AlraBex.Mvc.Test.Models.Generated;
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable]
	public class SingleIncludeTestModelValueNodeCollectionValueNode : SingleIncludeTestModelValueNodeCollectionValueNodeGenerated
	{
		public SingleIncludeTestModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
