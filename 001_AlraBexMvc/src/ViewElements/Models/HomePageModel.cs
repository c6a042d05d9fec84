/*
 * Serializable concrete home page model. Its constructor passes the optional init action and
 * perspective unchanged to the generated base, where null reads back as Index and Default.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class HomePageModel : AlraBex.Mvc.ViewElements.Models.Generated.HomePageModelGenerated
	{
		public HomePageModel(HomePageInitActionEnum? initAction, HomePagePerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
}
