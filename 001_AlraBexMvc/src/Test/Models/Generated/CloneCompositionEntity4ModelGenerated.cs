namespace AlraBex.Mvc.Test.Models.Generated {
    using System;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;

    /// <summary>
    ///  Clone Composition Entity 4 Model
    /// </summary>
    [Serializable]
    public abstract class CloneCompositionEntity4ModelGenerated : MVCEntityModelBase {
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
        private CloneBaseEntityModelValueNodeCollectionValueNode _comp;
        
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
        public virtual CloneBaseEntityModelValueNodeCollectionValueNode Comp {
            get {
                return this._comp;
            }
            protected set {
                // Re-setting the same collection node is skipped, so the add and remove handlers
                // are not doubled.
                if ((this._comp != value)) {
                    // Unhooks from the old collection so its later changes no longer touch this
                    // owner.
                    if ((this._comp != null)) {
                        this._comp.AddedValueItem -= CompOnAddedValueItem;
                        this._comp.RemovedValueItem -= CompOnRemovedValueItem;
                    }
                    this._comp = value;
                    // Unlike the single-entity case, the handlers are attached whether or not the
                    // collection already holds a value.
                    if ((this._comp != null)) {
                        this._comp.AddedValueItem += CompOnAddedValueItem;
                        this._comp.RemovedValueItem += CompOnRemovedValueItem;
                    }
                }
            }
        }
        
        private void CompOnRemovedValueItem(CloneBaseEntityModelValueNode childNode) {
            // Assumes the removed node holds an entity. A node with a null Value would throw.
            childNode.Value.CloneCompositionEntity4CompId.Value = default(long?);
        }
        
        private void CompOnAddedValueItem(CloneBaseEntityModelValueNode childNode) {
            // Each added item is linked to this owner's id at the time it is added. For example,
            // adding to owner 7 sets the item's CloneCompositionEntity4CompId to 7.
            childNode.Value.CloneCompositionEntity4CompId.Value = this.Id.Value;
        }
        
        /// <summary>
        ///  Determine if anything of this instance or its child nodes was changed
        /// </summary>
        public override bool IsDirty {
            get {
                // Requires both child nodes, which the constructor creates.
                return (base.IsDirty 
                            || (this._name.IsDirty 
                            || this._comp.IsDirty));
            }
        }
        
        /// <summary>
        ///  Clone Composition Entity 4 Model Constructor
        /// </summary>
        public CloneCompositionEntity4ModelGenerated() : 
                base() {
            this.Name = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            // Set through the setter so add and remove handlers are attached to the new
            // collection.
            this.Comp = new CloneBaseEntityModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Comp);
            this.Validator = new CloneCompositionEntity4ModelValidator();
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
        public virtual CloneCompositionEntity4Model Clone(bool markAsNew) {
            CloneCompositionEntity4Model newObj = new CloneCompositionEntity4Model();
            newObj.Name.Value = this.Name.Value;
            // Copied before the items are added, so the item links below take this value.
            newObj.Id.Value = this.Id.Value;
            if (markAsNew) {
                newObj.MarkNew();
                // New clones get a random id after MarkNew, before the items are added, so their
                // links take it.
                newObj.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // A source with no collection, or an empty one, leaves the clone's Comp without a
            // value instead of holding an empty collection.
            if ((this.Comp.HasValue 
                        && (this.Comp.Value.ChildNodesCount > 0))) {
                // A fresh collection is created so the clone never shares the source's list.
                newObj.Comp.Value = new NodeBase<CloneBaseEntityModelValueNode>();
                foreach (CloneBaseEntityModelValueNode loopItem in this.Comp.Value) {
                    // Each item is deep-cloned and wrapped in a new node. Adding it fires
                    // AddedValueItem, which links the item to the clone's id at that moment, copied
                    // above.
                    newObj.Comp.Value.AddChildNode(new CloneBaseEntityModelValueNode(loopItem.Value.Clone(markAsNew)));
                }
            }
            return newObj;
        }
    }
}
