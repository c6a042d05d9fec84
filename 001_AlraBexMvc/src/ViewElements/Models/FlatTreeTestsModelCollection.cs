/*
 * Serializable concrete collection class that only passes its parameterless construction on to the
 * generated base class.
 */
using System;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class FlatTreeTestsModelCollection : AlraBex.Mvc.ViewElements.Models.Generated.FlatTreeTestsModelCollectionGenerated
	{
		public FlatTreeTestsModelCollection() : base()
		{
		}

	}
}
