/*
 * Value-node wrapper holding one composite entity model, built either empty or around an initial
 * model passed straight to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class CompositeEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompositeEntityModel>
	{
        public CompositeEntityModelValueNodeGenerated()
		{
		}

        public CompositeEntityModelValueNodeGenerated(CompositeEntityModel value) : base(value)
		{
		}
	}
}
