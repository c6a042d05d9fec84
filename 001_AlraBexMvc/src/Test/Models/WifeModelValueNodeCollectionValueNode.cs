using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
    using AlraBex.Mvc.Test.Models;

    /// <summary>
	/// Represents collection node that holds WifeModel model objects. Collection node is part of node tree. 
	/// </summary>
    [Serializable]
    public class WifeModelValueNodeCollectionValueNode : Generated.WifeModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Starts empty; wife nodes are added as children.
        /// </summary>
        public WifeModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
