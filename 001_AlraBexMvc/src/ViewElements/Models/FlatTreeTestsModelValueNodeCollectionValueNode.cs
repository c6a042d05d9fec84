/*
 * Serializable concrete node collection that adds no members and relies on its generated base for
 * all of its behaviour.
 */
using System;

namespace AlraBex.Mvc.ViewElements.Models
{
	[Serializable]
	public class FlatTreeTestsModelValueNodeCollectionValueNode : AlraBex.Mvc.ViewElements.Models.Generated.FlatTreeTestsModelValueNodeCollectionValueNodeGenerated
	{
		public FlatTreeTestsModelValueNodeCollectionValueNode()
			: base()
		{
		}

	}
}
