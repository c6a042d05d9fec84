using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Globalization.HtmlHelpers;
using Fenlalio.ReferenceData.Mvc;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class NonPersistedAttributesEntityModelValidatorGenerated : NodeValidator<NonPersistedAttributesEntityModel>
    {
        #region Protected methods

        /// <summary>
        /// Always returns true; rules belong in NonPersistedAttributesEntityModelValidator.
        /// </summary>
        protected override Boolean OnValidate(NonPersistedAttributesEntityModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
        #endregion
    }
}
