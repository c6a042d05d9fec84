/*
 * An abstract value node that holds a MarriageListModel. It has an empty constructor and a
 * constructor that passes the given model unchanged to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class MarriageListModelValueNodeGenerated : MVCEntityModelValueNodeBase<MarriageListModel>
	{
		public MarriageListModelValueNodeGenerated()
		{
		}
		public MarriageListModelValueNodeGenerated(MarriageListModel value) : base(value)
		{

		}
	}
}
