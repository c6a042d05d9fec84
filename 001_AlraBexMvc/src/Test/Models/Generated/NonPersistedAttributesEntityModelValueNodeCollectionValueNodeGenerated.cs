using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    /// <summary>
    /// This is the class is used by the Reference Data system to display values in a collection, to display a human readable value for simple public class like Cars and Companies
    /// </summary>
    [Serializable()]
    public abstract partial class NonPersistedAttributesEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<NonPersistedAttributesEntityModelValueNode, NonPersistedAttributesEntityModel>
    {
        #region Constructors
        /// <summary>
        /// Protected so the concrete subclass is the only public way to build it.
        /// </summary>
        protected NonPersistedAttributesEntityModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion
    }
}
