/*
 * The base validator for complex entity models: OnValidate checks no fields and returns true for
 * every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class ComplexEntityModelValidatorGenerated : NodeValidator<ComplexEntityModel>
	{
		protected override bool OnValidate(ComplexEntityModel node)
		{
			var result = true;
			return result;
		}
	}
}
