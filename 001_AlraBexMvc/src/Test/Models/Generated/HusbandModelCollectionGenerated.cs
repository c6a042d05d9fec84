using System;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
    /// <summary>
    /// Generated base for a node of HusbandModel children; built only by a subclass.
    /// </summary>
    [Serializable]
    public abstract class HusbandModelCollectionGenerated : NodeBase<HusbandModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HusbandModelCollection"/> class.
        /// </summary>
        protected HusbandModelCollectionGenerated() : base()
		    {
        }
        #endregion
    }
}
