/*
 * Generated base of the child-entity-list model: it builds a tree of value nodes (a grandchild
 * collection, a name and four Int64 ids), registers each as a child node and attaches a
 * ChildEntityListModelValidator. The Children setter wires add and remove handlers, so every
 * grandchild entering the collection gets this model's Id as its ChildEntityListChildrenId and
 * loses it on removal. IsDirty folds in every node's flag, and Clone copies the whole tree,
 * optionally as a new entity with a fresh Id.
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
    public abstract class ChildEntityListModelGenerated : MVCEntityModelBase
    {
        #region Private Members

        /// <summary>
        /// Backing field for Children; it is assigned only through the property setter so that the
        /// add and remove handlers stay attached to whichever collection is current.
        /// </summary>
        private GrandChildListEntityModelValueNodeCollectionValueNode _children;
		private StringValueNode _name;
		private Int64ValueNode _parentId;
		private Int64ValueNode _rootEntityListCompositionId;
		private Int64ValueNode _rootEntityWithSingleCompositionListCompositionId;

		#endregion

		#region Public Properties

		public virtual GrandChildListEntityModelValueNodeCollectionValueNode Children
        {
            get { return _children; }
            // Swapping collections moves the handlers: the old collection stops updating
            // grandchild links and the new one starts. A null value detaches the old collection
            // and leaves no handlers attached.
            protected set
            {
                // Reference comparison; assigning the same collection again is skipped, so
                // handlers are never subscribed twice.
                if (_children != value)
                {
                    // remove events from old value
                    if (_children != null)
                    {
                        // Unsubscribing before replacing means grandchildren later added to the
                        // discarded collection are no longer linked to this model.
                        _children.AddedValueItem -= ChildrenOnAddedValueItem;
						_children.RemovedValueItem -= ChildrenOnRemovedValueItem;
                    }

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
		/// Clears the grandchild's link to this model when it leaves the collection, so a removed
		/// grandchild keeps no stale parent id; for example, removing a grandchild linked to model
		/// 42 sets its link from 42 to null.
		/// </summary>
		private void ChildrenOnRemovedValueItem(GrandChildListEntityModelValueNode childNode)
		{
			childNode.Value.ChildEntityListChildrenId.Value = null;
		}
		/// <summary>
		/// Copies this model's current Id into the grandchild's ChildEntityListChildrenId; with Id
		/// 42, each grandchild added afterwards holds 42. Grandchildren added before an Id change
		/// keep the old value.
		/// </summary>
		private void ChildrenOnAddedValueItem(GrandChildListEntityModelValueNode childNode)
		{
			childNode.Value.ChildEntityListChildrenId.Value = this.Id.Value;
		}
		/// <summary>
		/// Value nodes below are plain fields; their setters do no event wiring.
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
		public virtual Int64ValueNode RootEntityListCompositionId
		{
			get { return _rootEntityListCompositionId; }
			protected set { _rootEntityListCompositionId = value; }
		}
		public virtual Int64ValueNode RootEntityWithSingleCompositionListCompositionId
		{
			get { return _rootEntityWithSingleCompositionListCompositionId; }
			protected set { _rootEntityWithSingleCompositionListCompositionId = value; }
		}
		#endregion

		#region Construct

		/// <summary>
		/// Order matters: Children goes through the property so its handlers are wired before
		/// anything is added, and each node is registered with AddChildNode right after it is
		/// created. A new value node field must be created and registered here as well as added to
		/// IsDirty and Clone.
		/// </summary>
		public ChildEntityListModelGenerated()
            : base()
        {
            Children = new GrandChildListEntityModelValueNodeCollectionValueNode();
			AddChildNode(_children);
			_name = new StringValueNode();
			AddChildNode(_name);
			_parentId = new Int64ValueNode();
			AddChildNode(_parentId);
			_rootEntityListCompositionId = new Int64ValueNode();
			AddChildNode(_rootEntityListCompositionId);
			_rootEntityWithSingleCompositionListCompositionId = new Int64ValueNode();
			AddChildNode(_rootEntityWithSingleCompositionListCompositionId);

            // Init validator
            Validator = new ChildEntityListModelValidator();
        }

        #endregion

        public override bool IsDirty
		{
			get
			{
				// Short-circuit OR: the model is dirty if the base or any one value node is dirty,
				// so a single changed Name makes the whole model dirty without checking later
				// nodes.
				return base.IsDirty || _children.IsDirty || _name.IsDirty || _parentId.IsDirty || _rootEntityListCompositionId.IsDirty || _rootEntityWithSingleCompositionListCompositionId.IsDirty;
			}
		}

        #region Methods

        public override object Clone()
        {
            // Default clone keeps the source Id and state.
            return this.Clone(false);
        }

        /// <summary>
        /// Builds a new ChildEntityListModel and copies every node into it; grandchildren are
        /// cloned deeply with the same markAsNew flag, so a new-entity clone of a model with three
        /// grandchildren yields three new grandchild entities as well.
        /// </summary>
        public virtual ChildEntityListModel Clone(bool markAsNew)
        {
            ChildEntityListModel model = new ChildEntityListModel();
			// Id is copied first, so the add handler links the grandchildren to it, and replaced
			// below when markAsNew is set.
			model.Id.Value = Id.Value;
            // If marking as new, reset Id and change state
            if (markAsNew)
            {
                // MarkNew runs before the Id is replaced, and both run before the grandchildren
                // are added.
                model.MarkNew();
                model.Id = MVCEntityModelBase.GenerateRandomId();
            }

            // With no collection value or an empty one, the clone's Children keeps what its
            // constructor created.
            if (Children.HasValue && Children.Value.ChildNodesCount > 0)
            {
                // A fresh collection node is used, so the clone shares no collection with the
                // source.
                model.Children.Value = new NodeBase<GrandChildListEntityModelValueNode>();

                foreach( var childrenItem in Children.Value)
                {
                    // Grandchild clones are added to a new collection node; its Add handler links
                    // each one to model.Id.
                    model.Children.Value.AddChildNode(new GrandChildListEntityModelValueNode(childrenItem.Value.Clone(markAsNew)));
                }
            }

			// Scalar values are copied node by node; the source and clone still share the same
			// string instance for Name, which cannot be modified.
			model.Name.Value = Name.Value;
			model.ParentId.Value = ParentId.Value;
			model.RootEntityListCompositionId.Value = RootEntityListCompositionId.Value;
			model.RootEntityWithSingleCompositionListCompositionId.Value = RootEntityWithSingleCompositionListCompositionId.Value;

            return model;
        }

        #endregion

    }

}
