/*
 * The base value node wrapping one aggregate entity model. The value-taking constructor hands the
 * model to the library base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class AggregateEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<AggregateEntityModel>
	{
		public AggregateEntityModelValueNodeGenerated()
		{
		}
		public AggregateEntityModelValueNodeGenerated(AggregateEntityModel value)
			: base(value)
		{
		}
	}
}
