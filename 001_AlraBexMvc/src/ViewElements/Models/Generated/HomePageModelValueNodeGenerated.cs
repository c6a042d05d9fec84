/*
 * Abstract value node base typed on HomePageModel. One constructor leaves it empty, and the other
 * hands a model value to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class HomePageModelValueNodeGenerated : MVCModelValueNodeBase<HomePageModel>
	{
		public HomePageModelValueNodeGenerated() : base()
		{
		}
		
		public HomePageModelValueNodeGenerated(HomePageModel value) : base(value)
		{
		}
	}
}
