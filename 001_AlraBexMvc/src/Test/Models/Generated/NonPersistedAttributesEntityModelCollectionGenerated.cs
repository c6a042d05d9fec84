/*
 * Abstract NodeBase collection typed to NonPersistedAttributesEntityModel items; its protected
 * constructor means instances come only through a subclass.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class NonPersistedAttributesEntityModelCollectionGenerated : NodeBase<NonPersistedAttributesEntityModel>
    {

        #region Constructors
        protected NonPersistedAttributesEntityModelCollectionGenerated()
        {
        }
        #endregion
    }
}
