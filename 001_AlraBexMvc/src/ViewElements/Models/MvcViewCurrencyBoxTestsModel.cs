/*
 * Serializable concrete currency box model whose constructor passes its two nullable arguments,
 * named like the base properties, straight to the generated base, which creates the nine child
 * nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class MvcViewCurrencyBoxTestsModel : AlraBex.Mvc.ViewElements.Models.Generated.MvcViewCurrencyBoxTestsModelGenerated
	{
		public MvcViewCurrencyBoxTestsModel(MvcViewCurrencyBoxTestsInitActionEnum? InitAction, MvcViewCurrencyBoxTestsPerspectiveEnum? CurrentPerspective) : base(InitAction, CurrentPerspective)
		{
		}
	}
}
