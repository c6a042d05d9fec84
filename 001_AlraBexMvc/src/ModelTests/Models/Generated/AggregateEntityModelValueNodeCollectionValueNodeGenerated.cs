/*
 * The base for a collection value node holding aggregate entity model value nodes, typed through
 * the library's collection base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class AggregateEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AggregateEntityModelValueNode, AggregateEntityModel>
	{
	}
}
