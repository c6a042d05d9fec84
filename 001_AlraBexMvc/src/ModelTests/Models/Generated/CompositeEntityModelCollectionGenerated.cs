using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	/// <summary>
	/// Represents a collection of automatically generated VO model classes.
	/// </summary>
	[Serializable]
	public abstract class CompositeEntityModelCollectionGenerated : NodeBase<CompositeEntityModel>
	{
        /// <summary>
        /// Protected so only the concrete collection class can be created.
        /// </summary>
        protected CompositeEntityModelCollectionGenerated() : base()
		{
		}
	}
}
