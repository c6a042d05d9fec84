/*
 * Validator for NonPersistedAttributesEntityModel that applies no rule: OnValidate returns true
 * without reading the node, so every instance passes at this level.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class NonPersistedAttributesEntityModelValidatorGenerated : NodeValidator<NonPersistedAttributesEntityModel>
    {
        #region Protected methods

        protected override Boolean OnValidate(NonPersistedAttributesEntityModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
        #endregion
    }
}
