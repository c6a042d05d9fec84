using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
    using AlraBex.Mvc.Test.Models;

    /// <summary>
	/// Represents collection node that holds WifeModel model objects. Collection node is part of node tree. 
	/// </summary>
    [Serializable]
    public abstract class WifeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<WifeModelValueNode, WifeModel>
    {
        /// <summary>
        /// Protected; instances come from WifeModelValueNodeCollectionValueNode.
        /// </summary>
        protected WifeModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
