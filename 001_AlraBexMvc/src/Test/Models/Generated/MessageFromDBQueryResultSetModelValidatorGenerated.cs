/*
 * Validator for MessageFromDBQueryResultSetModel with no rules: OnValidate never reads the node
 * and returns true, so each instance passes at this level.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class MessageFromDBQueryResultSetModelValidatorGenerated : NodeValidator<MessageFromDBQueryResultSetModel>
    {
        #region Protected methods

        protected override Boolean OnValidate(MessageFromDBQueryResultSetModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
        #endregion
    }
}
