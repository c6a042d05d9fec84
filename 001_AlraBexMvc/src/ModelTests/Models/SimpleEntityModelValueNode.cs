/*
 * Concrete value node wrapping one SimpleEntityModel; Clone wraps each cloned child in one, and
 * both constructors just call the base.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class SimpleEntityModelValueNode : SimpleEntityModelValueNodeGenerated
	{
		public SimpleEntityModelValueNode() : base()
		{
		}
		public SimpleEntityModelValueNode(SimpleEntityModel value) : base(value)
		{
		}
	}
}
