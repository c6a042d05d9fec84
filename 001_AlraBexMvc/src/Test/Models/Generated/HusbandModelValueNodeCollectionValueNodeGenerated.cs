/*
 * Generated base for a node holding a collection of husband value nodes; it adds nothing to
 * MVCEntityModelValueNodeCollectionBase beyond a protected constructor.
 */
using System;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
    [Serializable]
    public abstract class HusbandModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<HusbandModelValueNode, HusbandModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HusbandModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        protected HusbandModelValueNodeCollectionValueNodeGenerated() : base()
		    {
        }

        #endregion
    }
}
