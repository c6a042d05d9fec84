/*
 * Concrete collection of SimpleEntityModel nodes, adding nothing to its generated base.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class SimpleEntityModelCollection : SimpleEntityModelCollectionGenerated
	{
	}
}
