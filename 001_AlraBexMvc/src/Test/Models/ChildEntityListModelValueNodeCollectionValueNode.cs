/*
 * Serializable concrete collection value node whose items are ChildEntityListModelValueNode
 * wrappers; the constructor forwards to the generated base, so adding, removing and event raising
 * all come from the library base class.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlraBex.Mvc.Test.Models.Generated;
    [Serializable]
    public class ChildEntityListModelValueNodeCollectionValueNode : ChildEntityListModelValueNodeCollectionValueNodeGenerated
    {
        public ChildEntityListModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

}
