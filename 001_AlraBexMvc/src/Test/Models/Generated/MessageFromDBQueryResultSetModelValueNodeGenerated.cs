using System;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Globalization.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class MessageFromDBQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<MessageFromDBQueryResultSetModel>
    {

        #region Constructors
        /// <summary>
        /// Leaves the wrapped model unset.
        /// </summary>
        public MessageFromDBQueryResultSetModelValueNodeGenerated()
        {
        }

        public MessageFromDBQueryResultSetModelValueNodeGenerated(MessageFromDBQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
    }

}
