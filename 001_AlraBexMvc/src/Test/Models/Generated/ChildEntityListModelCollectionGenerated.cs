/*
 * Abstract generated base for the ChildEntityListModel collection; it derives from NodeBase of
 * that model type and adds only a protected constructor, so only subclasses can create it.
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
    public abstract class ChildEntityListModelCollectionGenerated : NodeBase<ChildEntityListModel>
    {
        #region Construct

        protected ChildEntityListModelCollectionGenerated()
            : base()
        {

        }

        #endregion
    }

}
