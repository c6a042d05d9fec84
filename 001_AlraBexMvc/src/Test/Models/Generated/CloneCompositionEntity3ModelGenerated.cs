namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;

    /// <summary>
    ///  Clone Composition Entity 3 Model
    /// </summary>
    [Serializable]
    public abstract class CloneCompositionEntity3ModelGenerated : MVCEntityModelBase {
        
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
                // Reassigning the same node is ignored, so the handler is never subscribed twice.
                if ((this._comp != value)) {
                    if (((this._comp != null) 
                                && (this._comp.Value == null))) {
                        this._comp.TypedValueChanged -= _comp_TypedValueChanged;
                    }
                    this._comp = value;
                    // The handler is subscribed only while the assigned node holds no value.
                    if (((this._comp != null) 
                                && (this._comp.Value == null))) {
                        this._comp.TypedValueChanged += _comp_TypedValueChanged;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same back-reference rule as the single contained entity, but using
        /// CloneCompositionEntity3CompId. Old values are cleared and new values get this owner's
        /// id.
        /// </summary>
        private void _comp_TypedValueChanged(ValueNodeValueChangedEventArguments<CloneBaseEntityModel, INode> args) {
            if ((args.OldValue != null)) {
                // Clearing to null detaches the old item from this owner.
                args.OldValue.CloneCompositionEntity3CompId.Value = default(long?);
            }
            if ((args.NewValue != null)) {
                // Copies this owner's id at the time of the change. Later changes to Id are not
                // propagated.
                args.NewValue.CloneCompositionEntity3CompId.Value = this.Id.Value;
            }
        }
        
        /// <summary>
        ///  Determine if anything of this instance or its child nodes was changed
        /// </summary>
        public override bool IsDirty {
            get {
                // Relies on the constructor having created both child nodes.
                return (base.IsDirty 
                            || (this._name.IsDirty 
                            || this._comp.IsDirty));
            }
        }
        
        /// <summary>
        ///  Clone Composition Entity 3 Model Constructor
        /// </summary>
        public CloneCompositionEntity3ModelGenerated() : 
                base() {
            this.Name = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            // Comp is set through the setter so the handler is hooked up while the node is empty.
            this.Comp = new CloneBaseEntityModelValueNode();
            this.AddChildNode(this.Comp);
            this.Validator = new CloneCompositionEntity3ModelValidator();
        }
        
        /// <summary>
        ///  Clones this instance
        /// </summary>
        public override object Clone() {
            return this.Clone(false);
        }
        
        /// <summary>
        ///  Clones this instance
        /// </summary>
        /// <param name="markAsNew">Determines if clone should be marked as new after cloning</param>
        public virtual CloneCompositionEntity3Model Clone(bool markAsNew) {
            CloneCompositionEntity3Model newObj = new CloneCompositionEntity3Model();
            newObj.Name.Value = this.Name.Value;
            // The source id is kept unless the clone is marked new below; it is copied before Comp
            // so the contained clone is linked to it.
            newObj.Id.Value = this.Id.Value;
            if (markAsNew) {
                newObj.MarkNew();
                // The random id replaces the copied one only for new clones.
                newObj.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // Recursive clone, with markAsNew passed down. A Comp with no value stays null.
            newObj.Comp.Value = (this.Comp.HasValue ? this.Comp.Value.Clone(markAsNew) : null);
            return newObj;
        }
    }
}
