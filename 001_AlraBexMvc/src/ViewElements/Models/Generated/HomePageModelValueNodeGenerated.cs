using System;
using Vortal.CommonLibrary.MvcLib.Models;
using Vortal.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	/// <summary>
	/// Wraps a HomePageModel so it can sit in a tree as a typed value.
	/// </summary>
	[Serializable]
	public abstract class HomePageModelValueNodeGenerated : MVCModelValueNodeBase<HomePageModel>
	{
		public HomePageModelValueNodeGenerated() : base()
		{
		}
		
		/// <summary>
		/// Takes the home page model to hold as the node's value.
		/// </summary>
		public HomePageModelValueNodeGenerated(HomePageModel value) : base(value)
		{
		}
	}
}
