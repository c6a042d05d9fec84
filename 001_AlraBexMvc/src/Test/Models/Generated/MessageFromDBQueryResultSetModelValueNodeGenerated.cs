/*
 * Abstract value-node wrapper for a MessageFromDBQueryResultSetModel on MVCModelValueNodeBase; one
 * constructor takes no model, and the other hands the given model to the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class MessageFromDBQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<MessageFromDBQueryResultSetModel>
    {

        #region Constructors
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
