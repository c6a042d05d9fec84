/*
 * Abstract value node base typed on MvcViewCurrencyBoxTestsModel. The parameterless constructor
 * leaves it empty, and the second constructor hands the given model to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class MvcViewCurrencyBoxTestsModelValueNodeGenerated : MVCModelValueNodeBase<MvcViewCurrencyBoxTestsModel>
	{
		public MvcViewCurrencyBoxTestsModelValueNodeGenerated() : base()
		{
		}
		
		public MvcViewCurrencyBoxTestsModelValueNodeGenerated(MvcViewCurrencyBoxTestsModel value) : base(value)
		{
		}
	}
}
