namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;

    /// <summary>
    ///  Clone Composition Entity 2 Model
    /// </summary>
    [Serializable]
    public abstract class CloneCompositionEntity2ModelGenerated : MVCEntityModelBase {
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
        private CloneBaseEntityModelValueNode _comp;
        
        /// <summary>
        ///  Child node storing Name value
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name {
            get {
                return this._name;
            }
            protected set {
                this._name = value;
            }
        }
        
        /// <summary>
        ///  Child node storing Comp value
        /// </summary>
        public virtual CloneBaseEntityModelValueNode Comp {
            get {
                return this._comp;
            }
            protected set {
                // Assigning the same node again does nothing, so the handler is never attached
                // twice.
                if ((this._comp != value)) {
                    // The handler is detached only under the same condition that attached it. This
                    // keeps subscribe and unsubscribe balanced.
                    if (((this._comp != null) 
                                && (this._comp.Value == null))) {
                        this._comp.TypedValueChanged -= _comp_TypedValueChanged;
                    }
                    this._comp = value;
                    // The handler is attached only if the node holds no value when it is assigned.
                    // A node that already has a value gets no back-reference updates.
                    if (((this._comp != null) 
                                && (this._comp.Value == null))) {
                        this._comp.TypedValueChanged += _comp_TypedValueChanged;
                    }
                }
            }
        }
        
        /// <summary>
        /// Keeps the contained entity's back-reference in step with this owner. The old value gets
        /// its CloneCompositionEntity2CompId cleared and the new value gets this entity's id. For
        /// example, replacing A with B on owner 42 leaves A with null and B with 42.
        /// </summary>
        private void _comp_TypedValueChanged(ValueNodeValueChangedEventArguments<CloneBaseEntityModel, INode> args) {
            if ((args.OldValue != null)) {
                // Setting the default long? clears the link, so a detached item no longer points
                // at this owner.
                args.OldValue.CloneCompositionEntity2CompId.Value = default(long?);
            }
            if ((args.NewValue != null)) {
                // Copies the owner's id at the time of the change. A later change to Id is not
                // pushed to the item.
                args.NewValue.CloneCompositionEntity2CompId.Value = this.Id.Value;
            }
        }
        
        /// <summary>
        ///  Determine if anything of this instance or its child nodes was changed
        /// </summary>
        public override bool IsDirty {
            get {
                // Expects both child nodes to be set, which the constructor ensures. A null Name
                // or Comp would throw here.
                return (base.IsDirty 
                            || (this._name.IsDirty 
                            || this._comp.IsDirty));
            }
        }
        
        /// <summary>
        ///  Clone Composition Entity 2 Model Constructor
        /// </summary>
        public CloneCompositionEntity2ModelGenerated() : 
                base() {
            this.Name = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            // Comp is assigned through the setter so the value-change handler is attached while
            // the new node is still empty.
            this.Comp = new CloneBaseEntityModelValueNode();
            this.AddChildNode(this.Comp);
            // Each instance gets its own validator. Its rules come from OnValidate.
            this.Validator = new CloneCompositionEntity2ModelValidator();
        }
        
        /// <summary>
        ///  Clones this instance
        /// </summary>
        public override object Clone() {
            // The untyped clone keeps the source id and the current state.
            return this.Clone(false);
        }
        
        /// <summary>
        ///  Clones this instance
        /// </summary>
        /// <param name="markAsNew">Determines if clone should be marked as new after cloning</param>
        public virtual CloneCompositionEntity2Model Clone(bool markAsNew) {
            CloneCompositionEntity2Model newObj = new CloneCompositionEntity2Model();
            newObj.Name.Value = this.Name.Value;
            // The id is copied first so a plain clone keeps its identity and the contained clone
            // is linked to it. The block below replaces it only for a new clone.
            newObj.Id.Value = this.Id.Value;
            if (markAsNew) {
                newObj.MarkNew();
                // Runs after MarkNew so the clone ends up new with a random id, and before Comp is
                // set, so the contained clone is linked to it.
                newObj.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // Deep-copies the contained entity and passes markAsNew down, so a new clone gets new
            // children too. An empty Comp stays empty.
            newObj.Comp.Value = (this.Comp.HasValue ? this.Comp.Value.Clone(markAsNew) : null);
            return newObj;
        }
    }
}
