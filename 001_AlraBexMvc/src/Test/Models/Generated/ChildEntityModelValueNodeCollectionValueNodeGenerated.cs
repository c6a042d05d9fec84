/*
 * Abstract generated collection value node whose items are ChildEntityModelValueNode wrappers over
 * ChildEntityModel; it adds only a protected constructor and inherits all collection behavior,
 * including its add and remove events.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlraBex.Mvc.Test.Models;
	
    [Serializable]
    public abstract class ChildEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ChildEntityModelValueNode, ChildEntityModel>
    {
        protected ChildEntityModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

    }

}
