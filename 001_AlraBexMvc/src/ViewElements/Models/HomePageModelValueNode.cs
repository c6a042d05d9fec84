/*
 * Serializable concrete value node for HomePageModel. It has an empty constructor and a
 * constructor taking a model, both handled by the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class HomePageModelValueNode : AlraBex.Mvc.ViewElements.Models.Generated.HomePageModelValueNodeGenerated
	{
		public HomePageModelValueNode()
		{
		}

		public HomePageModelValueNode(HomePageModel value)
			: base(value)
		{
		}
	}
}
