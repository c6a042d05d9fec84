/*
 * Concrete value node wrapping one AggregatedEntityModel; the generated base holds all behaviour.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class AggregatedEntityModelValueNode : AlraBex.Mvc.Test.Models.Generated.AggregatedEntityModelValueNodeGenerated
	{
		/// <summary>
		/// Forwards to the base constructor.
		/// </summary>
		public AggregatedEntityModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Hands the model to the base as the node's value.
		/// </summary>
		public AggregatedEntityModelValueNode(AggregatedEntityModel value)
			: base(value)
		{
		}
	}
}
