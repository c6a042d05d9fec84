/*
 * Serializable concrete collection that only forwards construction to its generated base.
 */
using System;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class HomePageModelCollection : AlraBex.Mvc.ViewElements.Models.Generated.HomePageModelCollectionGenerated
	{
		public HomePageModelCollection() : base()
		{
		}

	}
}
