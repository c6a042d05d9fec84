/*
 * Concrete collection value node whose add and remove events the entity model subscribes to.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class SimpleEntityModelValueNodeCollectionValueNode : SimpleEntityModelValueNodeCollectionValueNodeGenerated
	{
	}
}
