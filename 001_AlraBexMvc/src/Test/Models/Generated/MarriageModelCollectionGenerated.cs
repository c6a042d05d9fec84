/*
 * Abstract NodeBase collection typed to MarriageModel items; it has only a protected constructor,
 * so it is created through a subclass.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class MarriageModelCollectionGenerated : NodeBase<MarriageModel>
    {

        #region Constructors
        protected MarriageModelCollectionGenerated()
        {
        }
        #endregion
    }
}
