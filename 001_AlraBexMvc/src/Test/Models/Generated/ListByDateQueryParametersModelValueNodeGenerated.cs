/*
 * An abstract value node that holds a ListByDateQueryParametersModel and derives from the
 * non-entity MVCModelValueNodeBase. The empty constructor stores nothing, and the other passes its
 * argument straight to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class ListByDateQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ListByDateQueryParametersModel>
	{
		public ListByDateQueryParametersModelValueNodeGenerated()
		{
		}
		public ListByDateQueryParametersModelValueNodeGenerated(ListByDateQueryParametersModel value) : base(value)
		{

		}
	}
}
