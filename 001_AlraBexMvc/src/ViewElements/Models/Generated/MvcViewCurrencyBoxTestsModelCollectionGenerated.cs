/*
 * Abstract serializable base deriving from NodeBase over MvcViewCurrencyBoxTestsModel, with only a
 * protected parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class MvcViewCurrencyBoxTestsModelCollectionGenerated : NodeBase<MvcViewCurrencyBoxTestsModel>
	{
		protected MvcViewCurrencyBoxTestsModelCollectionGenerated()
		{
		}
	}
}
