/*
 * Builds an entity model as a tree of value nodes. The constructor creates one node per field,
 * registers each as a child of the model and then attaches the validator. IsDirty combines the
 * base flag with every field's flag, so a change to any field node marks the whole model dirty.
 * Clone(markAsNew) builds a fresh CloneBaseEntityModel and copies field values into the nodes that
 * constructor already made. AggIds gets new element nodes, and a clone marked as new gets a new
 * Id. The ICloneEntityModel methods forward to these Clone overloads, and the validator accepts
 * every model.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
    [Serializable]
    public abstract class CloneBaseEntityModelGenerated : MVCEntityModelBase, ICloneEntityModel
    {
        #region Private Members
        
        private Int32ValueNode _numb;
        private StringValueNode _name;
        private StringValueNode _identifier2;
        /// <summary>
        /// Holds a list of Int64ValueNode children; Clone reads its Value by enumerating those
        /// nodes.
        /// </summary>
        private AggregationListValueNode _aggIds;
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// These four ids point at a composing parent. CloneCompositionEntity1ModelGenerated writes
        /// its own Id into CloneCompositionEntity1CompId when this model is added to its Comp
        /// collection, and writes null when it is removed.
        /// </summary>
        private Int64ValueNode _cloneCompositionEntity4CompId;
        private Int64ValueNode _cloneCompositionEntity3CompId;
        private Int64ValueNode _cloneCompositionEntity2CompId;
        private Int64ValueNode _cloneCompositionEntity1CompId;
        #endregion

        #region Properties
        
        /// <summary>
        /// Setters are protected, so only derived classes can swap a node. Code outside the class
        /// changes a field through the node's Value instead.
        /// </summary>
        public virtual Int32ValueNode Numb
        {
            get
            {
                return _numb;
            }
            protected set
            {
                _numb = value;
            }
        }
        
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
        
        public virtual StringValueNode Identifier2
        {
            get
            {
                return _identifier2;
            }
            protected set
            {
                _identifier2 = value;
            }
        }
        
        public virtual AggregationListValueNode AggIds
        {
            get
            {
                return _aggIds;
            }
            protected set
            {
                _aggIds = value;
            }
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
        
        public virtual Int64ValueNode CloneCompositionEntity4CompId
        {
            get
            {
                return _cloneCompositionEntity4CompId;
            }
            protected set
            {
                _cloneCompositionEntity4CompId = value;
            }
        }
        
        public virtual Int64ValueNode CloneCompositionEntity3CompId
        {
            get
            {
                return _cloneCompositionEntity3CompId;
            }
            protected set
            {
                _cloneCompositionEntity3CompId = value;
            }
        }
        
        public virtual Int64ValueNode CloneCompositionEntity2CompId
        {
            get
            {
                return _cloneCompositionEntity2CompId;
            }
            protected set
            {
                _cloneCompositionEntity2CompId = value;
            }
        }
        
        public virtual Int64ValueNode CloneCompositionEntity1CompId
        {
            get
            {
                return _cloneCompositionEntity1CompId;
            }
            protected set
            {
                _cloneCompositionEntity1CompId = value;
            }
        }
        
        /// <summary>
        /// Reads every field node directly, so it depends on the constructor having assigned each
        /// one.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _numb.IsDirty || _name.IsDirty || _identifier2.IsDirty || _aggIds.IsDirty || _uniqueIdentifier.IsDirty || _cloneCompositionEntity4CompId.IsDirty || _cloneCompositionEntity3CompId.IsDirty || _cloneCompositionEntity2CompId.IsDirty || _cloneCompositionEntity1CompId.IsDirty;
            }
        }
        #endregion

        /// <summary>
        /// Each node is created and then added as a child, which puts it in the model's tree. The
        /// validator is assigned last, after all the fields exist.
        /// </summary>
        public CloneBaseEntityModelGenerated()
        {
            Numb = new Int32ValueNode();
            {
                this.AddChildNode(Numb);
            }
            
            Name = new StringValueNode();
            {
                this.AddChildNode(Name);
            }
            
            Identifier2 = new StringValueNode();
            {
                this.AddChildNode(Identifier2);
            }
            
            AggIds = new AggregationListValueNode();
            {
                this.AddChildNode(AggIds);
            }
            
            UniqueIdentifier = new StringValueNode();
            {
                this.AddChildNode(UniqueIdentifier);
            }
            
            CloneCompositionEntity4CompId = new Int64ValueNode();
            {
                this.AddChildNode(CloneCompositionEntity4CompId);
            }
            
            CloneCompositionEntity3CompId = new Int64ValueNode();
            {
                this.AddChildNode(CloneCompositionEntity3CompId);
            }
            
            CloneCompositionEntity2CompId = new Int64ValueNode();
            {
                this.AddChildNode(CloneCompositionEntity2CompId);
            }
            
            CloneCompositionEntity1CompId = new Int64ValueNode();
            {
                this.AddChildNode(CloneCompositionEntity1CompId);
            }
            
            this.Validator = new CloneBaseEntityModelValidator();
        }
        
        /// <summary>
        /// Passes false, so a plain Clone keeps the source Id and does not mark the copy as new.
        /// </summary>
        public override Object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// The new model already has empty field nodes from its constructor, so cloning assigns
        /// only Values. The clone never shares a node with the source.
        /// </summary>
        public virtual CloneBaseEntityModel Clone(Boolean markAsNew)
        {
            CloneBaseEntityModel clone = new CloneBaseEntityModel();
            
            clone.Numb.Value = this.Numb.Value;
            clone.Name.Value = this.Name.Value;
            clone.Identifier2.Value = this.Identifier2.Value;
            // Copies the Id value first. When markAsNew is set, that copy is replaced further
            // down.
            clone.Id.Value = this.Id.Value;
            // If AggIds has no value or no children, the clone keeps the AggIds node from its
            // constructor and no list is assigned. For example, a source list with two elements
            // gives the clone a new list holding two new nodes with the same values.
            if(AggIds.HasValue && this.AggIds.Value.ChildNodesCount > 0)
            {
                clone.AggIds.Value = new NodeBase<Int64ValueNode>();
                foreach(Int64ValueNode node in this.AggIds.Value)
                {
                    // Copies of the Int64ValueNode instances are added to the clone's collection,
                    // so the clone and the source do not share them.
                    clone.AggIds.Value.AddChildNode(new Int64ValueNode { Value = node.Value });
                }
            }
            clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            clone.CloneCompositionEntity4CompId.Value = this.CloneCompositionEntity4CompId.Value;
            clone.CloneCompositionEntity3CompId.Value = this.CloneCompositionEntity3CompId.Value;
            clone.CloneCompositionEntity2CompId.Value = this.CloneCompositionEntity2CompId.Value;
            clone.CloneCompositionEntity1CompId.Value = this.CloneCompositionEntity1CompId.Value;
            
            // MarkNew runs before the Id is swapped. The Id node itself is then replaced by what
            // GenerateRandomId returns, so the Id copied earlier is dropped.
            if(markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            
            return clone;
        }
        
        /// <summary>
        /// Object Clone returns a CloneBaseEntityModel, which this base implements as
        /// ICloneEntityModel, so the cast holds.
        /// </summary>
        ICloneEntityModel ICloneEntityModel.Clone()
        {
            return (ICloneEntityModel)this.Clone();
        }
        
        /// <summary>
        /// Forwards to the typed overload. Its CloneBaseEntityModel result converts to the
        /// interface implicitly.
        /// </summary>
        ICloneEntityModel ICloneEntityModel.Clone(Boolean markAsNew)
        {
            return this.Clone(markAsNew);
        }
    }
    [Serializable]
    public abstract class CloneBaseEntityModelValidatorGenerated : NodeValidator<CloneBaseEntityModel>
    {
        #region Protected Members
        
        /// <summary>
        /// Applies no checks and returns true for every model, so validation of this entity never
        /// fails here.
        /// </summary>
        protected override Boolean OnValidate(CloneBaseEntityModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
        #endregion

        protected CloneBaseEntityModelValidatorGenerated()
        {
        }
    }
    /// <summary>
    /// Wraps one CloneBaseEntityModel as a value node, so the model can be stored in a node
    /// collection such as CloneCompositionEntity1ModelGenerated.Comp.
    /// </summary>
    [Serializable]
    public abstract class CloneBaseEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<CloneBaseEntityModel>
    {
        public CloneBaseEntityModelValueNodeGenerated()
        {
        }
        
        public CloneBaseEntityModelValueNodeGenerated(CloneBaseEntityModel value)
                    : base(value)
        {
        }
    }
    [Serializable]
    public abstract class CloneBaseEntityModelCollectionGenerated : NodeBase<CloneBaseEntityModel>
    {
        protected CloneBaseEntityModelCollectionGenerated()
        {
        }
    }
    /// <summary>
    /// The type used for Comp in CloneCompositionEntity1ModelGenerated. Its AddedValueItem and
    /// RemovedValueItem events drive the parent-id links.
    /// </summary>
    [Serializable]
    public abstract class CloneBaseEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CloneBaseEntityModelValueNode, CloneBaseEntityModel>
    {
        protected CloneBaseEntityModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
