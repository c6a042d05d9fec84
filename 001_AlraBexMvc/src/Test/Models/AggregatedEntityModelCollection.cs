using System;
using Vortal.CommonLibrary.MvcLib.TreeModel;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Common.Generated;
using Vortal.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Collection of AggregatedEntityModel nodes.
	/// </summary>
	[Serializable]
	public class AggregatedEntityModelCollection : AlraBex.Mvc.Test.Models.Generated.AggregatedEntityModelCollectionGenerated
	{
		/// <summary>
		/// Starts an empty collection.
		/// </summary>
		public AggregatedEntityModelCollection()
			: base()
		{
		}
	}
}
