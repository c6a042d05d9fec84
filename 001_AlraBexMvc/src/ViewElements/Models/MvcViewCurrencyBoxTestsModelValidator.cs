/*
 * Serializable concrete validator adding no rules, so validation uses only the inherited check,
 * which always succeeds.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class MvcViewCurrencyBoxTestsModelValidator : AlraBex.Mvc.ViewElements.Models.Generated.MvcViewCurrencyBoxTestsModelValidatorGenerated
	{
		public MvcViewCurrencyBoxTestsModelValidator() : base()
		{
		}
	}
}
