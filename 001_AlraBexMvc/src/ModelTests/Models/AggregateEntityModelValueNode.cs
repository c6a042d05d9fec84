/*
 * A concrete value node that wraps one aggregate entity model, with both constructors passing
 * straight through to the generated base.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;


namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class AggregateEntityModelValueNode : AggregateEntityModelValueNodeGenerated
	{
		public AggregateEntityModelValueNode()
		{
		}
		public AggregateEntityModelValueNode(AggregateEntityModel value)
			: base(value)
		{
		}
	}
}
