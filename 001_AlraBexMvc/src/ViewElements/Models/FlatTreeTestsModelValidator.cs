/*
 * Serializable concrete validator that adds no rules of its own, so it validates only through the
 * generated base class.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class FlatTreeTestsModelValidator : AlraBex.Mvc.ViewElements.Models.Generated.FlatTreeTestsModelValidatorGenerated
	{
		public FlatTreeTestsModelValidator() : base()
		{
		}
	}
}
