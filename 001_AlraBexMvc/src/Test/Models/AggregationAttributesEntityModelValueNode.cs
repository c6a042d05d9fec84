/*
 * Serializable wrapper that lets an AggregationAttributesEntityModel sit in a tree as a value
 * node.
 */
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable()]
	public class AggregationAttributesEntityModelValueNode : AlraBex.Mvc.Test.Models.Generated.AggregationAttributesEntityModelValueNodeGenerated
	{
		/// <summary>
		/// Adds nothing beyond the base constructor.
		/// </summary>
		public AggregationAttributesEntityModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// Hands the given model to the base constructor.
		/// </summary>
		public AggregationAttributesEntityModelValueNode(AlraBex.Mvc.Test.Models.AggregationAttributesEntityModel value) : base(value)
		{
		}
	}
}
