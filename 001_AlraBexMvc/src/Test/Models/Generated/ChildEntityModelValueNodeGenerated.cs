/*
 * Abstract generated value node wrapping a single ChildEntityModel; it derives from
 * MVCEntityModelValueNodeBase of that type, and both constructors forward directly to it.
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
    public abstract class ChildEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<ChildEntityModel>
    {
        public ChildEntityModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// The supplied model becomes the node's value via the base constructor.
        /// </summary>
        public ChildEntityModelValueNodeGenerated(ChildEntityModel value)
            : base(value)
        {
        }
    }

}
