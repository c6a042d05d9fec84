/*
 * Serializable concrete collection that only forwards its parameterless construction to the
 * generated base.
 */
using System;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class MvcViewCurrencyBoxTestsModelCollection : AlraBex.Mvc.ViewElements.Models.Generated.MvcViewCurrencyBoxTestsModelCollectionGenerated
	{
		public MvcViewCurrencyBoxTestsModelCollection() : base()
		{
		}

	}
}
