/*
 * Abstract validator base for MvcViewCurrencyBoxTestsModel. OnValidate checks nothing and always
 * returns true, so every model passes validation.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class MvcViewCurrencyBoxTestsModelValidatorGenerated : NodeValidator<MvcViewCurrencyBoxTestsModel>
	{
		protected override bool OnValidate(MvcViewCurrencyBoxTestsModel node)
		{
			var result = true;
			
									return result;
		}
	}
}
