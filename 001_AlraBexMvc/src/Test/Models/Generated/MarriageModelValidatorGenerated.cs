/*
 * Validation for MarriageModel that checks no rule: OnValidate ignores the node and returns true,
 * so every marriage model passes here.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class MarriageModelValidatorGenerated : NodeValidator<MarriageModel>
    {
        #region Protected methods

        protected override Boolean OnValidate(MarriageModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
        #endregion
    }
}
