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
    public abstract partial class MarriageModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MarriageModelValueNode, MarriageModel>
    {
        #region Constructors
        /// <summary>
        /// Protected so that the concrete MarriageModelValueNodeCollectionValueNode is the only
        /// public way to build it.
        /// </summary>
        protected MarriageModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion
    }
}
