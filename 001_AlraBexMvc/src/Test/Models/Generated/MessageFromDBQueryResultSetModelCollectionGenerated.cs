/*
 * Abstract NodeBase collection typed to MessageFromDBQueryResultSetModel items, with only a
 * protected constructor, so it is used through a subclass.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    [Serializable()]
    public abstract partial class MessageFromDBQueryResultSetModelCollectionGenerated : NodeBase<MessageFromDBQueryResultSetModel>
    {

        #region Constructors
        protected MessageFromDBQueryResultSetModelCollectionGenerated()
        {
        }
        #endregion
    }
}
