/*
 * Model with one text node, Message, built on MVCModelBase rather than the entity base, so it
 * defines no Id handling and no Clone. The constructor creates and registers the node and then
 * sets the validator.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    /// <summary>
    /// Class MessageFromDBQueryResultSetModel, this class represent a simple model
    /// </summary>
    [Serializable()]
    public abstract partial class MessageFromDBQueryResultSetModelGenerated : MVCModelBase
    {        
        #region Private Members

        private StringValueNode _message;

        #endregion

        #region Public Properties

        public virtual StringValueNode Message
        {
            get
            {
                return _message;
            }
            protected set
            {
                _message = value;
            }
        }


        #endregion
        #region  Methods
        public override Boolean IsDirty
        {
            get
            {
                // Message is dereferenced, so it must stay non-null; the result is true when
                // either the base or the node reports a change.
                return base.IsDirty || _message.IsDirty;
            }
        }
        #endregion 
        #region  Constructors
        public MessageFromDBQueryResultSetModelGenerated()
        {
            Message = new StringValueNode();
            AddChildNode(Message);
            Validator = new MessageFromDBQueryResultSetModelValidator();
        }
        #endregion
    }
}
