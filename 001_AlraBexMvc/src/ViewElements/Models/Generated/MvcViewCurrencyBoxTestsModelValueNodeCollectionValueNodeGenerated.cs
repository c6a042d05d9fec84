/*
 * Abstract generated base over MVCModelValueNodeCollectionBase that pairs
 * MvcViewCurrencyBoxTestsModelValueNode items with MvcViewCurrencyBoxTestsModel values and adds
 * only a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class MvcViewCurrencyBoxTestsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MvcViewCurrencyBoxTestsModelValueNode, MvcViewCurrencyBoxTestsModel>
	{
		protected MvcViewCurrencyBoxTestsModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
