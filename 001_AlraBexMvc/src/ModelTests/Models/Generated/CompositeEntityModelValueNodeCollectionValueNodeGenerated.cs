using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	/// <summary>
	/// Represents a collection of automatically generated VO model classes.
	/// </summary>
	[Serializable]
	public abstract class CompositeEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompositeEntityModelValueNode, CompositeEntityModel>
	{
        /// <summary>
        /// Protected so only the concrete collection value node can be created; items are
        /// CompositeEntityModelValueNode wrapping CompositeEntityModel.
        /// </summary>
        protected CompositeEntityModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
}
