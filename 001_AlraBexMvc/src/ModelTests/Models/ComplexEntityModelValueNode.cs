/*
 * A concrete value node that wraps one complex entity model, with both constructors passing
 * straight through to the generated base.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;


namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class ComplexEntityModelValueNode : ComplexEntityModelValueNodeGenerated
	{
		public ComplexEntityModelValueNode()
		{
		}
		public ComplexEntityModelValueNode(ComplexEntityModel value)
			: base(value)
		{
		}
	}
}
