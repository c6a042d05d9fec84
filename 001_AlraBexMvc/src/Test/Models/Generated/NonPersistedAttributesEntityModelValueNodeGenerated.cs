/*
 * Abstract value-node wrapper for a NonPersistedAttributesEntityModel on the entity value-node
 * base; the parameterless constructor takes no model, and the other passes the given model to the
 * base constructor.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class NonPersistedAttributesEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<NonPersistedAttributesEntityModel>
    {

        #region Constructors
        public NonPersistedAttributesEntityModelValueNodeGenerated()
        {
        }

        public NonPersistedAttributesEntityModelValueNodeGenerated(NonPersistedAttributesEntityModel value)
            : base(value)
        {
        }
        #endregion
    }

}
