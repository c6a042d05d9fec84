using System;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Common.Generated;
using Vortal.CommonLibrary.MvcLib.Models;
using Vortal.CommonLibrary.MvcLib;
using Vortal.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Collection of AggregatedEntityModel value nodes.
	/// </summary>
	[Serializable]
	public class AggregatedEntityModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.AggregatedEntityModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Starts an empty collection.
		/// </summary>
		public AggregatedEntityModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
