/*
 * Abstract generated value node wrapping a single ChildEntityListModel; it derives from
 * MVCEntityModelValueNodeBase of that type, and both constructors pass straight through to it.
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
    public abstract class ChildEntityListModelValueNodeGenerated : MVCEntityModelValueNodeBase<ChildEntityListModel>
    {
        public ChildEntityListModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// The supplied model becomes the node's value through the base constructor.
        /// </summary>
        public ChildEntityListModelValueNodeGenerated(ChildEntityListModel value)
            : base(value)
        {
        }
    }

}
