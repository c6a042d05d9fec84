/*
 * Concrete collection node of AggregatedEntityModelValueNode items, adding nothing to its
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class AggregatedEntityModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.AggregatedEntityModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Forwards to the base constructor.
		/// </summary>
		public AggregatedEntityModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
