/*
 * Concrete collection of AggregatedEntityModel nodes built on the generated NodeBase-derived base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class AggregatedEntityModelCollection : AlraBex.Mvc.Test.Models.Generated.AggregatedEntityModelCollectionGenerated
	{
		/// <summary>
		/// Forwards to the base constructor.
		/// </summary>
		public AggregatedEntityModelCollection()
			: base()
		{
		}
	}
}
