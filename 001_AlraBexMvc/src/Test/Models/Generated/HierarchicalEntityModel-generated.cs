using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	#region Node Classes: HierarchicalEntityModel

	/// <summary>
	/// Dedicated class for HierarchicalEntityModel, representing a viewable and editable user-friendly abstraction of this node class.
	/// GENERATED CODE; DO NOT MODIFY.
	/// </summary>
	[Serializable]
	public abstract class HierarchicalEntityModelGenerated : MVCEntityModelBase
	{
		#region Attributes

		//--reference nodes
		private HierarchicalEntityModelValueNodeCollectionValueNode _children;
		//--value nodes
		private HierarchicalEntityModelValueNode _child;
		/// <summary>
		/// The link nodes below hold this entity's view of the relationships, while the three
		/// Hierarchical* id nodes hold the back-reference a parent writes into this entity when it
		/// links it.
		/// </summary>
		private HierarchicalEntityModelValueNode _reqChild;
		private AggregationListValueNode _agrChildrenIds;
		private Int64ValueNode _agrChildId;
		private Int64ValueNode _reqAgrChildId;
		private Int64ValueNode _hierarchicalEntityChildrenId;
		private Int64ValueNode _hierarchicalEntityChildId;
		private Int64ValueNode _hierarchicalEntityReqChildId;
		#endregion Attributes
		#region Properties

		//--reference nodes
		public virtual HierarchicalEntityModelValueNodeCollectionValueNode Children
		{
			get { return _children; }
			protected set
			{
				// The reference check keeps a repeated set of the same collection from unhooking
				// and rehooking its handlers.
				if (_children != value)
				{
					// Delink event handler: disconnect the child event handler from the parent's list;
					if (_children != null)
					{
						_children.AddedValueItem -= ChildrenOnAddedValueItem;
						_children.RemovedValueItem -= ChildrenOnRemovedValueItem;
					}
					// Handlers are moved from the old list to the new one, so a replaced list no
					// longer writes back-reference ids into its items.
					_children = value;
					// Hook event handler: connect the child event handler to the current value node's list;
					if (_children != null)
					{
						_children.AddedValueItem += ChildrenOnAddedValueItem;
						_children.RemovedValueItem += ChildrenOnRemovedValueItem;
					}
				}
			}
		}
		/// <summary>
		/// Clearing the id on removal means a detached child never keeps pointing at this parent.
		/// </summary>
		private void ChildrenOnRemovedValueItem(HierarchicalEntityModelValueNode childNode)
		{
			//...update the property of the containing entity; being a one way property the value was typically surfaced on set.
			childNode.Value.HierarchicalEntityChildrenId.Value = null;
		}
		/// <summary>
		/// Id.Value is read at the moment of adding, so a child added before this entity gets its
		/// Id keeps the value current at that time, and later Id changes are not pushed out.
		/// </summary>
		private void ChildrenOnAddedValueItem(HierarchicalEntityModelValueNode childNode)
		{
			//...update the property of the containing entity; being a one way property the value was typically surfaced on set.
			childNode.Value.HierarchicalEntityChildrenId.Value = Id.Value;
		}
		public virtual HierarchicalEntityModelValueNode Child
		{
			get { return _child; }
			protected set
			{
				// Handlers are only moved while the node's Value is null, so a node that already
				// holds an entity is swapped without hooking and does not update its
				// back-reference id on later changes.
				if (_child != value)
				{
					// Delink event handler: disconnect the child event handler from the parent's node
					if (_child != null && _child.Value == null)
						_child.TypedValueChanged -= _child_TypedValueChanged;
					_child = value;
					// Hook event handler: connect the child event handler to the current value node
					if (_child != null && _child.Value == null)
						_child.TypedValueChanged += _child_TypedValueChanged;
				}
			}
		}
		/// <summary>
		/// The previous child is cleared before the new one is stamped, so when both are the same
		/// entity it ends up holding this Id rather than null.
		/// </summary>
		private void _child_TypedValueChanged(ValueNodeValueChangedEventArguments<HierarchicalEntityModel, INode> args)
		{
			//...update the property of the current entity; being three way means that if it was surfaced the value update is performed there, otherwise it's the callers responsibility.
			if (args.OldValue != null)
			{
				args.OldValue.HierarchicalEntityChildId.Value = null;
			}
			//...update the property of the containing entity; being a one way property the value was typically surfaced on set.
			if (args.NewValue != null)
			{
				args.NewValue.HierarchicalEntityChildId.Value = Id.Value;
			}
		}
		/// <summary>
		/// This follows the same hooking rule as Child, keyed on the ReqChild back-reference id.
		/// </summary>
		public virtual HierarchicalEntityModelValueNode ReqChild
		{
			get { return _reqChild; }
			protected set
			{
				if (_reqChild != value)
				{
					// Delink event handler: disconnect the child event handler from the parent's node
					if (_reqChild != null && _reqChild.Value == null)
						_reqChild.TypedValueChanged -= _reqChild_TypedValueChanged;
					_reqChild = value;
					// Hook event handler: connect the child event handler to the current value node
					if (_reqChild != null && _reqChild.Value == null)
						_reqChild.TypedValueChanged += _reqChild_TypedValueChanged;
				}
			}
		}
		/// <summary>
		/// The ordering matches _child_TypedValueChanged, so clearing always comes before stamping.
		/// </summary>
		private void _reqChild_TypedValueChanged(ValueNodeValueChangedEventArguments<HierarchicalEntityModel, INode> args)
		{
			//...update the property of the current entity; being three way means that if it was surfaced the value update is performed there, otherwise it's the callers responsibility.
			if (args.OldValue != null)
			{
				args.OldValue.HierarchicalEntityReqChildId.Value = null;
			}
			//...update the property of the containing entity; being a one way property the value was typically surfaced on set.
			if (args.NewValue != null)
			{
				args.NewValue.HierarchicalEntityReqChildId.Value = Id.Value;
			}
		}
		//--value nodes
		public virtual AggregationListValueNode AgrChildrenIds
		{
			get { return _agrChildrenIds; }
			protected set { _agrChildrenIds = value; }
		}
		public virtual Int64ValueNode AgrChildId
		{
			get { return _agrChildId; }
			protected set { _agrChildId = value; }
		}
		public virtual Int64ValueNode ReqAgrChildId
		{
			get { return _reqAgrChildId; }
			protected set { _reqAgrChildId = value; }
		}
		public virtual Int64ValueNode HierarchicalEntityChildrenId
		{
			get { return _hierarchicalEntityChildrenId; }
			protected set { _hierarchicalEntityChildrenId = value; }
		}
		public virtual Int64ValueNode HierarchicalEntityChildId
		{
			get { return _hierarchicalEntityChildId; }
			protected set { _hierarchicalEntityChildId = value; }
		}
		public virtual Int64ValueNode HierarchicalEntityReqChildId
		{
			get { return _hierarchicalEntityReqChildId; }
			protected set { _hierarchicalEntityReqChildId = value; }
		}
		/// <summary>
		/// Every node field is dereferenced without a null check, so each one must stay non-null
		/// after construction, which the constructor ensures.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				|| _children.IsDirty
				|| _child.IsDirty
				|| _reqChild.IsDirty
				|| _agrChildrenIds.IsDirty
				|| _agrChildId.IsDirty
				|| _reqAgrChildId.IsDirty
				|| _hierarchicalEntityChildrenId.IsDirty
				|| _hierarchicalEntityChildId.IsDirty
				|| _hierarchicalEntityReqChildId.IsDirty;
			}
		}
		#endregion Properties
		#region Constructors

		/// <summary>
		/// Each node goes through its property setter before AddChildNode, so the link handlers are
		/// attached while Value is still null and the node is registered in the tree.
		/// </summary>
		public HierarchicalEntityModelGenerated()
		{
			//...init the reference nodes
			Children = new HierarchicalEntityModelValueNodeCollectionValueNode();
			AddChildNode(Children);
			Child = new HierarchicalEntityModelValueNode();
			AddChildNode(Child);
			ReqChild = new HierarchicalEntityModelValueNode();
			AddChildNode(ReqChild);
			//...init the value nodes
			AgrChildrenIds = new AggregationListValueNode();
			AddChildNode(AgrChildrenIds);
			AgrChildId = new Int64ValueNode();
			AddChildNode(AgrChildId);
			ReqAgrChildId = new Int64ValueNode();
			AddChildNode(ReqAgrChildId);
			HierarchicalEntityChildrenId = new Int64ValueNode();
			AddChildNode(HierarchicalEntityChildrenId);
			HierarchicalEntityChildId = new Int64ValueNode();
			AddChildNode(HierarchicalEntityChildId);
			HierarchicalEntityReqChildId = new Int64ValueNode();
			AddChildNode(HierarchicalEntityReqChildId);
			// Assign node validator (used only if overriden)
			Validator = new HierarchicalEntityModelValidator();
		}
		#endregion Constructors
		#region ICloneable

		/// <summary>
		/// Calls Clone() with markAsNew=false. Use this always if some existing node is needed an exact copy of, including internal IDs.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Makes a field-first-level tree traversal exact copy.Note: the IDs of all generated nodes may be mirrored from the original counterparts, unless markAsNew = true.
		/// </summary>
		/// <param name="markAsNew">{false} Should all violatile nodes be marked as new.</param>
		public virtual new HierarchicalEntityModel Clone(bool markAsNew)
		{
			// The copy is built by the public constructor, so its own nodes and handlers are wired
			// the same way as any new instance.
			var returnValue = new HierarchicalEntityModel();
			// The Id is copied first: adding a child below and assigning Child and ReqChild fire
			// the copy's handlers, which stamp the clone's back-reference ids with returnValue.Id.
			returnValue.Id.Value = Id.Value;
			if (markAsNew)
			{
				// The Id is replaced before the children are added, so they are stamped with the new
				// Id; the back-reference ids copied below still point at this entity's own owners.
				returnValue.MarkNew();
				returnValue.Id = GenerateRandomId();
			}
			//...reference nodes
			if (Children.HasValue && Children.Value.ChildNodesCount > 0)
			{
				// A fresh container is used so the copy's list does not share the original's
				// children; each child entity is cloned with the same markAsNew flag.
				returnValue.Children.Value = new NodeBase<HierarchicalEntityModelValueNode>();
				foreach (var nodeValue in Children.Value)
					returnValue.Children.Value.AddChildNode(new HierarchicalEntityModelValueNode(nodeValue.Value.Clone(markAsNew)));
			}
			// Assigning through Value fires the copy's change handler, which stamps the clone's
			// HierarchicalEntityChildId with returnValue.Id, copied above. The explicit copies
			// below then overwrite this entity's own id fields.
			returnValue.Child.Value = Child.HasValue ? Child.Value.Clone(markAsNew) : null;
			returnValue.ReqChild.Value = ReqChild.HasValue ? ReqChild.Value.Clone(markAsNew) : null;
			//...value nodes
			if (AgrChildrenIds.HasValue && AgrChildrenIds.Value.ChildNodesCount > 0)
			{
				// Like Children, the id nodes are copied into new nodes, so the two lists do not
				// share node instances.
				returnValue.AgrChildrenIds.Value = new NodeBase<Int64ValueNode>();
				foreach (var nodeValue in AgrChildrenIds.Value)
					returnValue.AgrChildrenIds.Value.AddChildNode(new Int64ValueNode { Value = nodeValue.Value });
			}
			returnValue.AgrChildId.Value = AgrChildId.Value;
			returnValue.ReqAgrChildId.Value = ReqAgrChildId.Value;
			// With markAsNew false, the Id and all back-reference ids mirror the source, giving an
			// exact copy.
			returnValue.HierarchicalEntityChildrenId.Value = HierarchicalEntityChildrenId.Value;
			returnValue.HierarchicalEntityChildId.Value = HierarchicalEntityChildId.Value;
			returnValue.HierarchicalEntityReqChildId.Value = HierarchicalEntityReqChildId.Value;
			return returnValue;
		}
		#endregion ICloneable
	}
	#endregion Node Classes: HierarchicalEntityModel

	#region Validation Classes

	/// <summary>
	/// The purpose of this class is to perform validation of the node of type HierarchicalEntityModel.
	/// GENERATED CODE; DO NOT MODIFY.
	/// </summary>
	[Serializable]
	public abstract class HierarchicalEntityModelValidatorGenerated : NodeValidator<HierarchicalEntityModel>
	{
		/// <summary>
		/// Nothing is checked here, so validation always succeeds unless a subclass overrides it.
		/// </summary>
		protected override bool OnValidate(HierarchicalEntityModel node)
		{
			bool returnValue = true;
			return returnValue;
		}
	}
	#endregion Validation Classes

	#region ValueNode Classes: HierarchicalEntityModelValueNode

	/// <summary>
	/// A value node containing the HierarchicalEntityModel node(s).
	/// </summary>
	[Serializable]
	public abstract class HierarchicalEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<HierarchicalEntityModel>
	{
		public HierarchicalEntityModelValueNodeGenerated()
			: base()
		{
		}
		/// <summary>
		/// This wraps an existing entity. Clone uses it to put each cloned child into the new
		/// Children list.
		/// </summary>
		public HierarchicalEntityModelValueNodeGenerated(HierarchicalEntityModel value)
			: base(value)
		{
		}
	}
	#endregion ValueNode Classes: HierarchicalEntityModelValueNode

	#region Collection Classes: HierarchicalEntityModelCollection

	/// <summary>
	/// The purpose of this class is to represent a collection of nodes of type HierarchicalEntityModel.
	/// </summary>
	[Serializable]
	public abstract class HierarchicalEntityModelCollectionGenerated : NodeBase<HierarchicalEntityModel>
	{
	}
	#endregion Collection Classes: HierarchicalEntityModelCollection
	#region ValueNodeCollection Classes: HierarchicalEntityModelValueNodeCollection

	/// <summary>
	/// The purpose of this class is to represent a collection of value nodes of type HierarchicalEntityModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class HierarchicalEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<HierarchicalEntityModelValueNode, HierarchicalEntityModel>
	{
	}
	#endregion ValueNodeCollection Classes: HierarchicalEntityModelValueNodeCollection
}
