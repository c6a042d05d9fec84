/*
 * Serializable concrete node collection that declares no members and forwards its parameterless
 * construction to the generated base class.
 */
using System;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class MvcViewCurrencyBoxTestsModelValueNodeCollectionValueNode : AlraBex.Mvc.ViewElements.Models.Generated.MvcViewCurrencyBoxTestsModelValueNodeCollectionValueNodeGenerated
	{
		public MvcViewCurrencyBoxTestsModelValueNodeCollectionValueNode()
			: base()
		{
		}

	}
}
