/*
 * Abstract validator base for HomePageModel. Its OnValidate checks nothing and always returns
 * true, so every node passes.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class HomePageModelValidatorGenerated : NodeValidator<HomePageModel>
	{
		protected override bool OnValidate(HomePageModel node)
		{
			var result = true;
			
									return result;
		}
	}
}
