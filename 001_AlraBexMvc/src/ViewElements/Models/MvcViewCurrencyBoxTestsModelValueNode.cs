/*
 * Serializable concrete value node for MvcViewCurrencyBoxTestsModel. The empty constructor and the
 * constructor taking a model both defer entirely to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class MvcViewCurrencyBoxTestsModelValueNode : AlraBex.Mvc.ViewElements.Models.Generated.MvcViewCurrencyBoxTestsModelValueNodeGenerated
	{
		public MvcViewCurrencyBoxTestsModelValueNode()
		{
		}

		public MvcViewCurrencyBoxTestsModelValueNode(MvcViewCurrencyBoxTestsModel value)
			: base(value)
		{
		}
	}
}
