/*
 * A concrete aggregate entity model whose members and cloning all come from its generated base.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;


namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class AggregateEntityModel : AggregateEntityModelGenerated
	{
	}
}
