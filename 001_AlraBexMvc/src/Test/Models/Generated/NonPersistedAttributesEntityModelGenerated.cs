/*
 * Models an entity with one text node and one collection of text nodes. The constructor registers
 * both as children of an MVCEntityModelBase tree and then sets the validator. IsDirty is true when
 * the base or either node reports a change. Clone copies the text value, rebuilds the list with
 * fresh item nodes when it has at least one entry, copies the Id, and can mark the copy as new
 * with a random Id.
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
    /// Class NonPersistedAttributesEntityModel, this class represent the model for an entity
    /// </summary>
    [Serializable()]
    public abstract partial class NonPersistedAttributesEntityModelGenerated : MVCEntityModelBase
    {        
        #region Private Members

        private StringValueNode _nonPersistedTextAtt;
        private StringValueNodeCollection _textListAtt;

        #endregion

        #region Public Properties

        public virtual StringValueNode NonPersistedTextAtt
        {
            get
            {
                return _nonPersistedTextAtt;
            }
            protected set
            {
                _nonPersistedTextAtt = value;
            }
        }

        public virtual StringValueNodeCollection TextListAtt
        {
            get
            {
                return _textListAtt;
            }
            protected set
            {
                _textListAtt = value;
            }
        }


        #endregion
        #region  Methods
        public override Boolean IsDirty
        {
            get
            {
                // Both nodes are dereferenced, so neither may be null; the constructor guarantees
                // this until a subclass replaces one.
                return base.IsDirty || _nonPersistedTextAtt.IsDirty || _textListAtt.IsDirty;
            }
        }
        #endregion 
        #region  Constructors
        public NonPersistedAttributesEntityModelGenerated()
        {
            NonPersistedTextAtt = new StringValueNode();
            AddChildNode(NonPersistedTextAtt);
            TextListAtt = new StringValueNodeCollection();
            AddChildNode(TextListAtt);
            Validator = new NonPersistedAttributesEntityModelValidator();
        }
        #endregion

        public override object Clone()
        {
            return Clone(false);
        }
        public virtual NonPersistedAttributesEntityModel Clone(Boolean markAsNew)
        {
            NonPersistedAttributesEntityModel outValue = new NonPersistedAttributesEntityModel();
            outValue.NonPersistedTextAtt.Value = NonPersistedTextAtt.Value;
            
            // Both checks must pass: a list with no value or with zero items is skipped, which
            // leaves the clone's TextListAtt as its own constructor made it. Example: source items
            // "x" and "y" give the clone a new NodeBase holding two new nodes with "x" and "y".
            if (TextListAtt.HasValue && TextListAtt.Value.ChildNodesCount > 0)
            {
                // A new NodeBase is assigned before the loop so that items go into the clone's own
                // container and not the source's.
                outValue.TextListAtt.Value = new NodeBase<StringValueNode>();
                foreach (StringValueNode innerNode in TextListAtt.Value)
                {
                    // A new StringValueNode holding the same value is added to the clone, so source
                    // and clone do not share item nodes.
                    StringValueNode clonedNode = new StringValueNode();
                    clonedNode.Value = innerNode.Value;
                    outValue.TextListAtt.Value.AddChildNode(clonedNode);
                }
            }
            ((ValueNodeBase<Nullable<long>, INode>)outValue.Id).Value = ((ValueNodeBase<Nullable<long>, INode>)Id).Value;
            // MarkNew and then a random Id replace the Id that was copied just above.
            if (markAsNew)
            {
                outValue.MarkNew();
                outValue.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return outValue;
        }
    }
}
