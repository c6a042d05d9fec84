/*
 * Serializable concrete node collection that adds no members and forwards construction to its
 * generated base.
 */
using System;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class HomePageModelValueNodeCollectionValueNode : AlraBex.Mvc.ViewElements.Models.Generated.HomePageModelValueNodeCollectionValueNodeGenerated
	{
		public HomePageModelValueNodeCollectionValueNode()
			: base()
		{
		}

	}
}
