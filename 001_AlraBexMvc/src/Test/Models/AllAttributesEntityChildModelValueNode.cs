/*
 * Serializable wrapper that lets an AllAttributesEntityChildModel sit in a tree as a value node.
 */
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable()]
	public class AllAttributesEntityChildModelValueNode : AlraBex.Mvc.Test.Models.Generated.AllAttributesEntityChildModelValueNodeGenerated
	{
		/// <summary>
		/// Adds nothing beyond the base constructor.
		/// </summary>
		public AllAttributesEntityChildModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// Hands the given model to the base constructor.
		/// </summary>
		public AllAttributesEntityChildModelValueNode(AlraBex.Mvc.Test.Models.AllAttributesEntityChildModel value) : base(value)
		{
		}
	}
}
