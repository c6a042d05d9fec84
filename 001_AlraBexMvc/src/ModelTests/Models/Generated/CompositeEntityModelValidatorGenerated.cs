/*
 * Validates composite models with an OnValidate that performs no checks and returns true for every
 * node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class CompositeEntityModelValidatorGenerated : NodeValidator<CompositeEntityModel>
	{
		protected override bool OnValidate(CompositeEntityModel node)
		{
            var ret = true;
		    
			return ret;
		}
	}
}
