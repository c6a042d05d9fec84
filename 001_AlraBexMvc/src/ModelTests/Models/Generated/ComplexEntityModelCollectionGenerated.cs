/*
 * An abstract base for a collection of complex entity models, built on the generic NodeBase tree
 * node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class ComplexEntityModelCollectionGenerated : NodeBase<ComplexEntityModel>
	{
	}
}
