/*
 * The base validator for aggregate entity models: OnValidate checks no fields and returns true for
 * every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class AggregateEntityModelValidatorGenerated : NodeValidator<AggregateEntityModel>
	{
		protected override bool OnValidate(AggregateEntityModel node)
		{
			var result = true;
			return result;
		}
	}
}
