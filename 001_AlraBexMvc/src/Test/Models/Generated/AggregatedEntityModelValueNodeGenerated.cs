/*
 * Generated base for the AggregatedEntityModel value node, passing both constructors straight to
 * MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class AggregatedEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<AggregatedEntityModel>
	{
		/// <summary>
		/// Forwards to the base constructor.
		/// </summary>
		public AggregatedEntityModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Passes the given model to the base as the wrapped value.
		/// </summary>
		public AggregatedEntityModelValueNodeGenerated(AggregatedEntityModel value)
			: base(value)
		{
		}
	}
}
