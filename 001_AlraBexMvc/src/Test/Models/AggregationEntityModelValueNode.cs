/*
 * Serializable wrapper that lets an AggregationEntityModel sit in a tree as a value node.
 */
namespace AlraBex.Mvc.Test.Models
{
	[System.Serializable()]
	public class AggregationEntityModelValueNode : AlraBex.Mvc.Test.Models.Generated.AggregationEntityModelValueNodeGenerated
	{
		/// <summary>
		/// Adds nothing beyond the base constructor.
		/// </summary>
		public AggregationEntityModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// Hands the given model to the base constructor.
		/// </summary>
		public AggregationEntityModelValueNode(AlraBex.Mvc.Test.Models.AggregationEntityModel value) : base(value)
		{
		}
	}
}
