/*
 * Models a composing entity that owns a collection of base-entity models in Comp. The Comp setter
 * subscribes to the collection's add and remove events, so each child's
 * CloneCompositionEntity1CompId follows this model's Id. Dirty tracking includes the collection.
 * Clone(markAsNew) sets the clone's Id before adding any children, then deep-copies each child
 * through the child's own Clone with the same flag.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
    [Serializable]
    public abstract class CloneCompositionEntity1ModelGenerated : MVCEntityModelBase
    {
        #region Private Members
        
        private StringValueNode _name;
        /// <summary>
        /// Holds the child models; its event handlers are attached and detached only through the
        /// Comp setter.
        /// </summary>
        private CloneBaseEntityModelValueNodeCollectionValueNode _comp;
        private StringValueNode _uniqueIdentifier;
        #endregion

        #region Properties
        
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        
        public virtual CloneBaseEntityModelValueNodeCollectionValueNode Comp
        {
            get
            {
                return _comp;
            }
            // Handlers move only when the instance changes. Assigning the same collection again
            // does not subscribe twice, and a replaced collection stops updating children.
            protected set
            {
                if(_comp != value)
                {
                    if(_comp != null)
                    {
                        _comp.AddedValueItem -= CompOnAddedValueItem;
                        _comp.RemovedValueItem -= CompOnRemovedValueItem;
                    }
                    _comp = value;
                    if(_comp != null)
                    {
                        _comp.AddedValueItem += CompOnAddedValueItem;
                        _comp.RemovedValueItem += CompOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clears the child's link when it leaves the collection, so a removed child no longer
        /// points at this model.
        /// </summary>
        private void CompOnRemovedValueItem(CloneBaseEntityModelValueNode childNode)
        {
            childNode.Value.CloneCompositionEntity1CompId.Value = null;
        }
        
        /// <summary>
        /// Copies Id.Value at the moment the child is added. If Id.Value is 5, the child's
        /// CloneCompositionEntity1CompId becomes 5. A later change to Id is not pushed to children
        /// already added.
        /// </summary>
        private void CompOnAddedValueItem(CloneBaseEntityModelValueNode childNode)
        {
            childNode.Value.CloneCompositionEntity1CompId.Value = Id.Value;
        }
        
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }
        
        public override bool IsDirty
        {
            get
            {
                // Includes _comp's flag, so adding to or changing the collection can mark this
                // model dirty.
                return base.IsDirty || _name.IsDirty || _comp.IsDirty || _uniqueIdentifier.IsDirty;
            }
        }
        #endregion

        public CloneCompositionEntity1ModelGenerated()
        {
            Name = new StringValueNode();
            {
                this.AddChildNode(Name);
            }
            
            // Assigned through the setter rather than the field, so the add and remove handlers
            // are attached before the collection joins the tree.
            Comp = new CloneBaseEntityModelValueNodeCollectionValueNode();
            {
                this.AddChildNode(Comp);
            }
            
            UniqueIdentifier = new StringValueNode();
            {
                this.AddChildNode(UniqueIdentifier);
            }
            
            this.Validator = new CloneCompositionEntity1ModelValidator();
        }
        
        public override Object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Children are cloned with the same markAsNew flag, so a new parent also gets new child
        /// models and never shares them with the source.
        /// </summary>
        public virtual CloneCompositionEntity1Model Clone(Boolean markAsNew)
        {
            CloneCompositionEntity1Model clone = new CloneCompositionEntity1Model();
            
            clone.Name.Value = this.Name.Value;
            // The Id is copied before the children are added, so the parent id set while adding
            // is this Id.
            clone.Id.Value = this.Id.Value;
            if(markAsNew)
            {
                clone.MarkNew();
                // The new Id is made before the children are added, so their parent id is this Id.
                clone.Id = GenerateRandomId();
            }
            // An absent or empty collection leaves the clone's Comp as built by its constructor.
            if(Comp.HasValue && this.Comp.Value.ChildNodesCount > 0)
            {
                clone.Comp.Value = new NodeBase<CloneBaseEntityModelValueNode>();
                foreach(CloneBaseEntityModelValueNode node in this.Comp.Value)
                {
                    // Each child model is cloned on its own and wrapped in a new value node. Only
                    // the model values are carried over, not the source's nodes.
                    clone.Comp.Value.AddChildNode(new CloneBaseEntityModelValueNode(node.Value.Clone(markAsNew)));
                }
            }
            clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            
            return clone;
        }
    }
    [Serializable]
    public abstract class CloneCompositionEntity1ModelValidatorGenerated : NodeValidator<CloneCompositionEntity1Model>
    {
        #region Protected Members
        
        /// <summary>
        /// Returns true for every model; there are no rules for this entity.
        /// </summary>
        protected override Boolean OnValidate(CloneCompositionEntity1Model node)
        {
            Boolean isValid = true;
            return isValid;
        }
        #endregion

        protected CloneCompositionEntity1ModelValidatorGenerated()
        {
        }
    }
    /// <summary>
    /// Wraps one CloneCompositionEntity1Model as a value node so that it can sit in a typed
    /// collection.
    /// </summary>
    [Serializable]
    public abstract class CloneCompositionEntity1ModelValueNodeGenerated : MVCEntityModelValueNodeBase<CloneCompositionEntity1Model>
    {
        public CloneCompositionEntity1ModelValueNodeGenerated()
        {
        }
        
        public CloneCompositionEntity1ModelValueNodeGenerated(CloneCompositionEntity1Model value)
                    : base(value)
        {
        }
    }
    [Serializable]
    public abstract class CloneCompositionEntity1ModelCollectionGenerated : NodeBase<CloneCompositionEntity1Model>
    {
        protected CloneCompositionEntity1ModelCollectionGenerated()
        {
        }
    }
    [Serializable]
    public abstract class CloneCompositionEntity1ModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CloneCompositionEntity1ModelValueNode, CloneCompositionEntity1Model>
    {
        protected CloneCompositionEntity1ModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
