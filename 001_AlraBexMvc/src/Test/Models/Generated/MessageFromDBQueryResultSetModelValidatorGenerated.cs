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
    public abstract partial class MessageFromDBQueryResultSetModelValidatorGenerated : NodeValidator<MessageFromDBQueryResultSetModel>
    {
        #region Protected methods

        /// <summary>
        /// Always returns true; rules belong in MessageFromDBQueryResultSetModelValidator.
        /// </summary>
        protected override Boolean OnValidate(MessageFromDBQueryResultSetModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
        #endregion
    }
}
