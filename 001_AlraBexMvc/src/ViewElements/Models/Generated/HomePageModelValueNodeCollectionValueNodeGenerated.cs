/*
 * Abstract generated base over MVCModelValueNodeCollectionBase that pairs HomePageModelValueNode
 * items with HomePageModel values and adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class HomePageModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HomePageModelValueNode, HomePageModel>
	{
		protected HomePageModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
