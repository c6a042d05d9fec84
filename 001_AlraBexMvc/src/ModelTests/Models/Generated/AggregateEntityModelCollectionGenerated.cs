/*
 * An abstract base for a collection of aggregate entity models, built directly on the library's
 * generic NodeBase tree node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class AggregateEntityModelCollectionGenerated : NodeBase<AggregateEntityModel>
	{
	}
}
