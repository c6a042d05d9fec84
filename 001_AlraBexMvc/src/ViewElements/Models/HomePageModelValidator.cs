/*
 * Serializable concrete validator with no rules of its own; it inherits the generated check, which
 * always succeeds.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class HomePageModelValidator : AlraBex.Mvc.ViewElements.Models.Generated.HomePageModelValidatorGenerated
	{
		public HomePageModelValidator() : base()
		{
		}
	}
}
