/*
 * Defines the generated base types for the root entity with one single child and one child list: a
 * validator that accepts everything, value-node and collection wrappers, and the model itself. The
 * model owns three child nodes (the single child, the child list and a name), which the
 * constructor creates and registers. The property setters hook child events so that attaching a
 * child writes this root's id into the child's back-reference, and detaching one clears it.
 * IsDirty combines the base state with all three nodes, and Clone copies the tree, optionally as a
 * new entity with a fresh id.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlraBex.Mvc.Test.Models.Generated
{
    /// <summary>
    /// Generic validator implementation. Must be inherited and needs a partial override in order to function properly.
    /// </summary>
    [Serializable]
    public abstract class RootEntityWithSingleCompositionModelValidatorGenerated : NodeValidator<RootEntityWithSingleCompositionModel>
    {
        /// <summary>
        /// Returns true for every node, so validation never fails at this level.
        /// </summary>
        protected override bool OnValidate(RootEntityWithSingleCompositionModel node)
        {
            bool isValid = true;
            return isValid;
        }
      }

    /// <summary>
    /// Generic node implementation. Must be inherited and needs a partial override in order to function properly.
    /// </summary>
    [Serializable]
    public abstract class RootEntityWithSingleCompositionModelValueNodeGenerated : MVCEntityModelValueNodeBase<RootEntityWithSingleCompositionModel>
    {
        #region C'tors
        /// <summary>
        /// Public constructor for deserialization.
        /// </summary>
        public RootEntityWithSingleCompositionModelValueNodeGenerated() {}

        /// <summary>
        /// Public constructor.
        /// </summary>
        public RootEntityWithSingleCompositionModelValueNodeGenerated(RootEntityWithSingleCompositionModel value) : base(value) { }

        #endregion
    }
 
    /// <summary>
    /// Generic collection node. Must be inherited and needs a partial override in order to function properly.
    /// </summary>
    [Serializable]
    public abstract class RootEntityWithSingleCompositionModelCollectionGenerated : NodeBase<RootEntityWithSingleCompositionModel>
    {
        protected RootEntityWithSingleCompositionModelCollectionGenerated()
        {
        }
    }
    /// <summary>
    /// Generic collection value node. Must be inherited and needs a partial override in order to function properly.
    /// </summary>
    [Serializable]
    public abstract class RootEntityWithSingleCompositionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<RootEntityWithSingleCompositionModelValueNode, RootEntityWithSingleCompositionModel>
    {
        protected RootEntityWithSingleCompositionModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
    
    
    [Serializable]
    public abstract class RootEntityWithSingleCompositionModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Holds the single child node; assign it through SimpleComposition so that the event
        /// wiring stays in step.
        /// </summary>
        private ChildEntityModelValueNode _simpleComposition;
        public virtual ChildEntityModelValueNode SimpleComposition
        {
            get 
            {
                return _simpleComposition;
            }
            protected set 
            {
                // Reassigning the same node is a no-op, so the handler is never detached and
                // attached twice.
                if (_simpleComposition != value)
                {
                    // Detaches from the outgoing node so its later changes stop rewriting child
                    // ids for this root; this only happens while that node holds no value.
                    if (_simpleComposition != null) 
                        if (_simpleComposition.Value == null) 
                            _simpleComposition.TypedValueChanged -= _simpleComposition_TypedValueChanged;
                    
                    _simpleComposition = value;
                    
                    // The handler is attached only when the incoming node holds no value at the
                    // moment of assignment.
                    if (_simpleComposition != null) 
                        if (_simpleComposition.Value == null) 
                            _simpleComposition.TypedValueChanged += _simpleComposition_TypedValueChanged;
                }
            }
        }

        /// <summary>
        /// Moves the back-reference when the child is swapped. For example, under root id 7,
        /// replacing child A with child B sets A's parent id to null and B's to 7. Id.Value is read
        /// when the event fires, so a child set before the root has an id receives whatever the id
        /// holds at that point.
        /// </summary>
        private void _simpleComposition_TypedValueChanged(ValueNodeValueChangedEventArguments<ChildEntityModel, INode> args)
        {
            if (args.OldValue != null)
                    args.OldValue.RootEntityWithSingleCompositionSimpleCompositionId.Value = null;
            if (args.NewValue != null)
                    args.NewValue.RootEntityWithSingleCompositionSimpleCompositionId.Value = Id.Value;
        }
        /// <summary>
        /// Holds the child list; assign it through ListComposition so that the add and remove
        /// handlers follow it.
        /// </summary>
        private ChildEntityListModelValueNodeCollectionValueNode _listComposition;
        public virtual ChildEntityListModelValueNodeCollectionValueNode ListComposition
        {
            get 
            {
                return _listComposition;
            }
            protected set 
            {
                if (_listComposition != value)
                {
                    // Moves both list handlers from the old collection to the new one, so only the
                    // current collection stamps ids on this root's children.
                    if (_listComposition != null)
                {
                    _listComposition.AddedValueItem -= ListCompositionOnAddedValueItem;
                    _listComposition.RemovedValueItem -= ListCompositionOnRemovedValueItem;
                    }
                    
                    _listComposition = value;
                    
                    if (_listComposition != null)
                {
                    _listComposition.AddedValueItem += ListCompositionOnAddedValueItem;
                    _listComposition.RemovedValueItem += ListCompositionOnRemovedValueItem;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Clears the parent id of a child removed from the list; childNode.Value is dereferenced,
        /// so it must not be null.
        /// </summary>
        private void ListCompositionOnRemovedValueItem(ChildEntityListModelValueNode childNode)
        {
            childNode.Value.RootEntityWithSingleCompositionListCompositionId.Value = null;
        }

        /// <summary>
        /// Stamps this root's current id on each child added to the list; a child added before the
        /// root has an id gets whatever Id.Value holds then.
        /// </summary>
        private void ListCompositionOnAddedValueItem(ChildEntityListModelValueNode childNode)
        {
            childNode.Value.RootEntityWithSingleCompositionListCompositionId.Value = Id.Value;
        }
        private StringValueNode _name;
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

        /// <summary>
        /// The model is dirty if its base state or any of the three nodes is dirty. The fields are
        /// dereferenced directly, so none of them may be null.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty ||
                        ((ChildEntityModelValueNode)_simpleComposition).IsDirty ||
                        ((ChildEntityListModelValueNodeCollectionValueNode)_listComposition).IsDirty ||
                        ((StringValueNode)_name).IsDirty
                       );
            }
        }

        #region C'tors
        /// <summary>
        /// Assigns each node through its property, so the setter wires the event handlers before
        /// the node is added as a child; the validator is set last.
        /// </summary>
        public RootEntityWithSingleCompositionModelGenerated()
        {
                SimpleComposition = new ChildEntityModelValueNode();
                this.AddChildNode(SimpleComposition);
                ListComposition = new ChildEntityListModelValueNodeCollectionValueNode();
                this.AddChildNode(ListComposition);
                Name = new StringValueNode();
                this.AddChildNode(Name);
            
            
            this.Validator = new RootEntityWithSingleCompositionModelValidator();
        }
        #endregion

        #region INode Impl
        /// <summary>
        /// Produces a copy that keeps the same id and is not marked as new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds a deep copy. The single child and each list entry are cloned with the same
        /// markAsNew flag, and Name and Id are copied. If the source list has no value or is empty,
        /// the clone keeps the list node its constructor created.
        /// </summary>
        public virtual RootEntityWithSingleCompositionModel Clone(bool markAsNew)
        {
            var clone = new RootEntityWithSingleCompositionModel();
             clone.SimpleComposition.Value = this.SimpleComposition.HasValue ? this.SimpleComposition.Value.Clone(markAsNew) : null;
             if (this.ListComposition.HasValue && this.ListComposition.Value.ChildNodesCount > 0)
             {
                clone.ListComposition.Value = new NodeBase<ChildEntityListModelValueNode>(); // empty, no el. in list
                foreach (var childNode in this.ListComposition.Value)
                {
                    clone.ListComposition.Value.AddChildNode(new ChildEntityListModelValueNode(childNode.Value.Clone(markAsNew)));
                }
             }
             clone.Name.Value = this.Name.Value;
             // The id is copied first and then replaced below when markAsNew is set. The children's
             // parent ids are stamped again once the final id is known.
             clone.Id.Value = this.Id.Value;
            

            // Marks the copy as a new entity and gives it a random id in place of the copied one.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            // Without markAsNew, this rewrites the same id that was copied above: a source id of
            // 42 stays 42 in every child.
            if (clone.SimpleComposition.HasValue)
                clone.SimpleComposition.Value.RootEntityWithSingleCompositionSimpleCompositionId.Value = clone.Id.Value;
            if (clone.ListComposition.HasValue)
                foreach (var childNode in clone.ListComposition.Value)
                    childNode.Value.RootEntityWithSingleCompositionListCompositionId.Value = clone.Id.Value;
            return clone;
        }
        #endregion INode Impl
    }
}
