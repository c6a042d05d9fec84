/*
 * Abstract value-node wrapper for a MarriageModel; one constructor takes no model, and the other
 * hands the given model to the MVCEntityModelValueNodeBase constructor.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class MarriageModelValueNodeGenerated : MVCEntityModelValueNodeBase<MarriageModel>
    {

        #region Constructors
        public MarriageModelValueNodeGenerated()
        {
        }

        public MarriageModelValueNodeGenerated(MarriageModel value)
            : base(value)
        {
        }
        #endregion
    }

}
