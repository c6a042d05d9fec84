/*
 * Serializable concrete value node for a FlatTreeTestsModel. Both constructors go straight to the
 * generated base: one leaves the node empty, and the other hands it a model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class FlatTreeTestsModelValueNode : AlraBex.Mvc.ViewElements.Models.Generated.FlatTreeTestsModelValueNodeGenerated
	{
		public FlatTreeTestsModelValueNode()
		{
		}

		public FlatTreeTestsModelValueNode(FlatTreeTestsModel value)
			: base(value)
		{
		}
	}
}
