/*
 * Serializable value node holding one ChildEntityListModel; both constructors, the parameterless
 * one and the one taking the model to wrap, forward unchanged to the generated base, which
 * supplies all behavior.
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
    public class ChildEntityListModelValueNode : ChildEntityListModelValueNodeGenerated
    {
        public ChildEntityListModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// The given model is handed to the base as the node's value.
        /// </summary>
        public ChildEntityListModelValueNode(ChildEntityListModel value)
            : base(value)
        {
        }
    }

}
