/*
 * Generated base of the child-entity model: it builds a tree of value nodes (a grandchild
 * collection, a name and five Int64 composition ids), registers each as a child node and attaches
 * a ChildEntityModelValidator. The Children setter wires add and remove handlers, so every
 * grandchild in the collection carries this model's Id in ChildEntityChildrenId and has it cleared
 * on removal. IsDirty combines the base flag with every node's flag, and Clone reproduces the
 * tree, optionally as a new entity with a freshly generated Id.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlraBex.Mvc.Test.Models;
	[Serializable]
    public abstract class ChildEntityModelGenerated : MVCEntityModelBase
    {
        #region Private Members

        /// <summary>
        /// Backing field for Children; it is written only through the property setter so the add
        /// and remove handlers always follow the current collection.
        /// </summary>
        private GrandChildEntityModelValueNodeCollectionValueNode _children;
		private StringValueNode _name;
		private Int64ValueNode _parentId;
		private Int64ValueNode _rootEntitySimpleCompositionId;
		private Int64ValueNode _rootEntitySimpleNullableCompositionId;
		private Int64ValueNode _rootEntityListNullableCompositionId;
		private Int64ValueNode _rootEntityWithSingleCompositionSimpleCompositionId;

		#endregion

		#region Public Properties

		public virtual GrandChildEntityModelValueNodeCollectionValueNode Children
        {
            get { return _children; }
            // Replacing the collection moves the handlers from the old one to the new one;
            // assigning null detaches the old collection and leaves no handlers attached.
            protected set
            {
                // Reference comparison guards against subscribing the same handlers twice when the
                // same collection is assigned again.
                if (_children != value)
                {
                    // remove events from old value
                    if (_children != null)
                    {
                        // Detaching first means the discarded collection can no longer rewrite
                        // links on grandchildren added to it later.
                        _children.AddedValueItem -= ChildrenOnAddedValueItem;
						_children.RemovedValueItem -= ChildrenOnRemovedValueItem;
                    }

                    // From here the new collection is current and receives the handlers below.
                    _children = value;

                    if (_children != null)
                    {
                        // add events of the new value
                        _children.AddedValueItem += ChildrenOnAddedValueItem; 
						_children.RemovedValueItem += ChildrenOnRemovedValueItem;
                    }
                }
            }
        }
		/// <summary>
		/// Clears the grandchild's ChildEntityChildrenId when it leaves the collection; a
		/// grandchild linked to model 7 ends with null, not 7.
		/// </summary>
		private void ChildrenOnRemovedValueItem(GrandChildEntityModelValueNode childNode)
		{
			childNode.Value.ChildEntityChildrenId.Value = null;
		}
		/// <summary>
		/// Stamps the grandchild with this model's Id as it is at that moment; if the Id is 7,
		/// every grandchild added afterwards gets 7, and grandchildren added before an Id change
		/// are not updated.
		/// </summary>
		private void ChildrenOnAddedValueItem(GrandChildEntityModelValueNode childNode)
		{
			childNode.Value.ChildEntityChildrenId.Value = this.Id.Value;
		}
		/// <summary>
		/// The remaining value nodes are plain fields with no event wiring.
		/// </summary>
		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}
		public virtual Int64ValueNode ParentId
		{
			get { return _parentId; }
			protected set { _parentId = value; }
		}
		public virtual Int64ValueNode RootEntitySimpleCompositionId
		{
			get { return _rootEntitySimpleCompositionId; }
			protected set { _rootEntitySimpleCompositionId = value; }
		}
		public virtual Int64ValueNode RootEntitySimpleNullableCompositionId
		{
			get { return _rootEntitySimpleNullableCompositionId; }
			protected set { _rootEntitySimpleNullableCompositionId = value; }
		}
		public virtual Int64ValueNode RootEntityListNullableCompositionId
		{
			get { return _rootEntityListNullableCompositionId; }
			protected set { _rootEntityListNullableCompositionId = value; }
		}
		public virtual Int64ValueNode RootEntityWithSingleCompositionSimpleCompositionId
		{
			get { return _rootEntityWithSingleCompositionSimpleCompositionId; }
			protected set { _rootEntityWithSingleCompositionSimpleCompositionId = value; }
		}
		#endregion

		#region Construct

		/// <summary>
		/// Children is set through the property so its handlers exist before any grandchild is
		/// added; every node is then registered with AddChildNode. A new value node field needs a
		/// line here plus entries in IsDirty and Clone.
		/// </summary>
		public ChildEntityModelGenerated()
            : base()
        {
            Children = new GrandChildEntityModelValueNodeCollectionValueNode();
			AddChildNode(_children);
			_name = new StringValueNode();
			AddChildNode(_name);
			_parentId = new Int64ValueNode();
			AddChildNode(_parentId);
			_rootEntitySimpleCompositionId = new Int64ValueNode();
			AddChildNode(_rootEntitySimpleCompositionId);
			_rootEntitySimpleNullableCompositionId = new Int64ValueNode();
			AddChildNode(_rootEntitySimpleNullableCompositionId);
			_rootEntityListNullableCompositionId = new Int64ValueNode();
			AddChildNode(_rootEntityListNullableCompositionId);
			_rootEntityWithSingleCompositionSimpleCompositionId = new Int64ValueNode();
			AddChildNode(_rootEntityWithSingleCompositionSimpleCompositionId);

            // Init validator
            Validator = new ChildEntityModelValidator();
        }

        #endregion

        public override bool IsDirty
		{
			get
			{
				// Short-circuit OR across the base flag and all seven nodes: one dirty id, such as
				// RootEntitySimpleNullableCompositionId, is enough to report the whole model
				// dirty.
				return base.IsDirty || _children.IsDirty || _name.IsDirty || _parentId.IsDirty || _rootEntitySimpleCompositionId.IsDirty || _rootEntitySimpleNullableCompositionId.IsDirty || _rootEntityListNullableCompositionId.IsDirty || _rootEntityWithSingleCompositionSimpleCompositionId.IsDirty;
			}
		}

        #region Methods

        public override object Clone()
        {
            // Default clone keeps the source Id and state.
            return this.Clone(false);
        }

        /// <summary>
        /// Creates a new ChildEntityModel and copies every node; grandchildren are cloned
        /// recursively with the same markAsNew flag, so a clone marked as new contains only new
        /// grandchild entities.
        /// </summary>
        public virtual ChildEntityModel Clone(bool markAsNew)
        {
            ChildEntityModel model = new ChildEntityModel();
			// Id is copied before the grandchildren are added, so the add handler links them to
			// it; it is replaced below when markAsNew is set.
			model.Id.Value = Id.Value;
            // If marking as new, reset Id and change state
            if (markAsNew)
            {
                // MarkNew and the new Id are both applied before any grandchild is added to the
                // clone.
                model.MarkNew();
                model.Id = MVCEntityModelBase.GenerateRandomId();
            }

            // When the source has no collection value or an empty one, the clone's Children is
            // left as its constructor made it.
            if (Children.HasValue && Children.Value.ChildNodesCount > 0)
            {
                // A separate collection node keeps source and clone from sharing grandchildren.
                model.Children.Value = new NodeBase<GrandChildEntityModelValueNode>();

                foreach( var childrenItem in Children.Value)
                {
                    // Each grandchild is cloned and wrapped in a new value node before being
                    // added.
                    model.Children.Value.AddChildNode(new GrandChildEntityModelValueNode(childrenItem.Value.Clone(markAsNew)));
                }
            }

			// Plain value copies; the string instance for Name is shared but cannot be modified.
			model.Name.Value = Name.Value;
			model.ParentId.Value = ParentId.Value;
			model.RootEntitySimpleCompositionId.Value = RootEntitySimpleCompositionId.Value;
			model.RootEntitySimpleNullableCompositionId.Value = RootEntitySimpleNullableCompositionId.Value;
			model.RootEntityListNullableCompositionId.Value = RootEntityListNullableCompositionId.Value;
			model.RootEntityWithSingleCompositionSimpleCompositionId.Value = RootEntityWithSingleCompositionSimpleCompositionId.Value;

            return model;
        }

        #endregion

    }

}
