using System;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Common.Generated;
using Vortal.CommonLibrary.MvcLib.Models;
using Vortal.CommonLibrary.MvcLib;
using Vortal.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Value node that holds one AggregatedEntityModel.
	/// </summary>
	[Serializable]
	public abstract class AggregatedEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<AggregatedEntityModel>
	{
		/// <summary>
		/// Holds no entity until one is assigned.
		/// </summary>
		public AggregatedEntityModelValueNodeGenerated()
			: base()
		{
		}

		public AggregatedEntityModelValueNodeGenerated(AggregatedEntityModel value)
			: base(value)
		{
		}
	}
}
