/*
 * Holds a root entity's state as a tree of value nodes: id-only aggregation links, composed child
 * models, a name and child entity slots. The constructor creates each node, registers it as a
 * child node and attaches a validator last. The composition setters hook events on their nodes, so
 * a child placed in a composition gets this entity's Id written into its matching back-reference
 * id, and a child taken out gets that id set to null. IsDirty reports a change if the base or any
 * node is dirty. Clone builds a RootEntityModel, copying aggregation ids by value and cloning
 * composed and child entities, optionally as new records with a fresh random Id.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class RootEntityModelGenerated : MVCEntityModelBase, ITestEntityModel
	{
		/// <summary>
		/// Aggregation nodes store only Int64 ids; Clone copies those numbers and never clones the
		/// entities behind them.
		/// </summary>
		private Int64ValueNode _simpleAggregationId;
		private Int64ValueNode _simpleNullableAggregationId;
		private AggregationListValueNode _listAggregationIds;
		private AggregationListValueNode _listNullableAggregationIds;
		/// <summary>
		/// Composition nodes carry child models whose back-reference ids are kept in step with this
		/// entity's Id by the handlers wired in the setters below.
		/// </summary>
		private ChildEntityModelValueNode _simpleComposition;
		private ChildEntityModelValueNode _simpleNullableComposition;
		private ChildEntityListModelValueNodeCollectionValueNode _listComposition;
		private ChildEntityModelValueNodeCollectionValueNode _listNullableComposition;
		private StringValueNode _name;
		private ITestEntityModelValueNode _childEntity;
		private ITestEntityModelValueNodeCollection _childEntities;

		public virtual Int64ValueNode SimpleAggregationId
		{
			get
			{
				return _simpleAggregationId;
			}
			// Protected setters let the constructor and subclasses swap nodes; for plain nodes
			// like this one, no events are wired.
			protected set
			{
				_simpleAggregationId = value;
			}
		}

		public virtual Int64ValueNode SimpleNullableAggregationId
		{
			get
			{
				return _simpleNullableAggregationId;
			}
			protected set
			{
				_simpleNullableAggregationId = value;
			}
		}

		public virtual AggregationListValueNode ListAggregationIds
		{
			get
			{
				return _listAggregationIds;
			}
			protected set
			{
				_listAggregationIds = value;
			}
		}

		public virtual AggregationListValueNode ListNullableAggregationIds
		{
			get
			{
				return _listNullableAggregationIds;
			}
			protected set
			{
				_listNullableAggregationIds = value;
			}
		}

		public virtual ChildEntityModelValueNode SimpleComposition
		{
			get
			{
				return _simpleComposition;
			}
			// The old node is unhooked, and the new one hooked, only when that node's Value is
			// null at the moment of the swap. A node arriving with a child already set gets no
			// handler, and this setter leaves that child's back-link as it is.
			protected set
			{
				// Re-assigning the same node does nothing, which avoids subscribing the handler
				// twice.
				if (_simpleComposition != value)
				{
					if (_simpleComposition != null && _simpleComposition.Value == null)
					{
						_simpleComposition.TypedValueChanged -= _simpleComposition_TypedValueChanged;
					}
					_simpleComposition = value;
					if (_simpleComposition != null && _simpleComposition.Value == null)
					{
						_simpleComposition.TypedValueChanged += _simpleComposition_TypedValueChanged;
					}
				}
			}
		}

		/// <summary>
		/// Keeps the back-link in step when the composed child changes. For example, with Id.Value
		/// 42, replacing child A by B sets A's RootEntitySimpleCompositionId to null and B's to 42.
		/// Id.Value is read when the event fires, so a later change of Id is not pushed to an
		/// existing child.
		/// </summary>
		private void _simpleComposition_TypedValueChanged(ValueNodeValueChangedEventArguments<ChildEntityModel, INode> args)
		{
			if (args.OldValue != null)
			{
				args.OldValue.RootEntitySimpleCompositionId.Value = null;
			}
			if (args.NewValue != null)
			{
				args.NewValue.RootEntitySimpleCompositionId.Value = Id.Value;
			}
		}

		public virtual ChildEntityModelValueNode SimpleNullableComposition
		{
			get
			{
				return _simpleNullableComposition;
			}
			// Same wiring rule as SimpleComposition, driving the
			// RootEntitySimpleNullableCompositionId back-link.
			protected set
			{
				if (_simpleNullableComposition != value)
				{
					if (_simpleNullableComposition != null && _simpleNullableComposition.Value == null)
					{
						_simpleNullableComposition.TypedValueChanged -= _simpleNullableComposition_TypedValueChanged;
					}
					_simpleNullableComposition = value;
					if (_simpleNullableComposition != null && _simpleNullableComposition.Value == null)
					{
						_simpleNullableComposition.TypedValueChanged += _simpleNullableComposition_TypedValueChanged;
					}
				}
			}
		}

		private void _simpleNullableComposition_TypedValueChanged(ValueNodeValueChangedEventArguments<ChildEntityModel, INode> args)
		{
			if (args.OldValue != null)
			{
				args.OldValue.RootEntitySimpleNullableCompositionId.Value = null;
			}
			if (args.NewValue != null)
			{
				args.NewValue.RootEntitySimpleNullableCompositionId.Value = Id.Value;
			}
		}

		public virtual ChildEntityListModelValueNodeCollectionValueNode ListComposition
		{
			get
			{
				return _listComposition;
			}
			// Unlike the single compositions, list handlers are hooked whenever the node is
			// non-null, whatever its contents. The old node is unhooked first so it stops writing
			// back-links.
			protected set
			{
				if (_listComposition != value)
				{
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
		/// Detaching a child from the list clears its RootEntityListCompositionId. childNode.Value
		/// is read with no null check, so each item is expected to carry a model.
		/// </summary>
		private void ListCompositionOnRemovedValueItem(ChildEntityListModelValueNode childNode)
		{
			childNode.Value.RootEntityListCompositionId.Value = null;
		}

		/// <summary>
		/// Each added child takes this entity's current Id. For example, adding two children to a
		/// root with Id 7 leaves both with RootEntityListCompositionId 7.
		/// </summary>
		private void ListCompositionOnAddedValueItem(ChildEntityListModelValueNode childNode)
		{
			childNode.Value.RootEntityListCompositionId.Value = Id.Value;
		}

		public virtual ChildEntityModelValueNodeCollectionValueNode ListNullableComposition
		{
			get
			{
				return _listNullableComposition;
			}
			// Same hook-and-unhook pattern as ListComposition, driving
			// RootEntityListNullableCompositionId.
			protected set
			{
				if (_listNullableComposition != value)
				{
					if (_listNullableComposition != null)
					{
						_listNullableComposition.AddedValueItem -= ListNullableCompositionOnAddedValueItem;
						_listNullableComposition.RemovedValueItem -= ListNullableCompositionOnRemovedValueItem;
					}
					_listNullableComposition = value;
					if (_listNullableComposition != null)
					{
						_listNullableComposition.AddedValueItem += ListNullableCompositionOnAddedValueItem;
						_listNullableComposition.RemovedValueItem += ListNullableCompositionOnRemovedValueItem;
					}
				}
			}
		}

		private void ListNullableCompositionOnRemovedValueItem(ChildEntityModelValueNode childNode)
		{
			childNode.Value.RootEntityListNullableCompositionId.Value = null;
		}

		private void ListNullableCompositionOnAddedValueItem(ChildEntityModelValueNode childNode)
		{
			childNode.Value.RootEntityListNullableCompositionId.Value = Id.Value;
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

		public virtual ITestEntityModelValueNode ChildEntity
		{
			get
			{
				return _childEntity;
			}
			// ChildEntity and ChildEntities get no event wiring, so no back-reference id is
			// maintained for them; the inequality check only skips a redundant assignment.
			protected set
			{
				if (_childEntity != value)
				{
					_childEntity = value;
				}
			}
		}

		public virtual ITestEntityModelValueNodeCollection ChildEntities
		{
			get
			{
				return _childEntities;
			}
			protected set
			{
				if (_childEntities != value)
				{
					_childEntities = value;
				}
			}
		}

		public override bool IsDirty
		{
			get
			{
				// The short-circuit OR stops at the first dirty part. Every node field is
				// dereferenced, so this relies on the constructor having populated all of them.
				return
					base.IsDirty||
					_simpleAggregationId.IsDirty||
					_simpleNullableAggregationId.IsDirty||
					_listAggregationIds.IsDirty||
					_listNullableAggregationIds.IsDirty||
					_simpleComposition.IsDirty||
					_simpleNullableComposition.IsDirty||
					_listComposition.IsDirty||
					_listNullableComposition.IsDirty||
					_name.IsDirty||
					_childEntity.IsDirty||
					_childEntities.IsDirty;
			}
		}

		public RootEntityModelGenerated()
			: base()
		{
			// Each node is assigned through its property, so the composition setters attach their
			// handlers. It is then registered with AddChildNode to join this model's tree.
			SimpleAggregationId = new Int64ValueNode();
			this.AddChildNode(SimpleAggregationId);
			SimpleNullableAggregationId = new Int64ValueNode();
			this.AddChildNode(SimpleNullableAggregationId);
			ListAggregationIds = new AggregationListValueNode();
			this.AddChildNode(ListAggregationIds);
			ListNullableAggregationIds = new AggregationListValueNode();
			this.AddChildNode(ListNullableAggregationIds);
			SimpleComposition = new ChildEntityModelValueNode();
			this.AddChildNode(SimpleComposition);
			SimpleNullableComposition = new ChildEntityModelValueNode();
			this.AddChildNode(SimpleNullableComposition);
			ListComposition = new ChildEntityListModelValueNodeCollectionValueNode();
			this.AddChildNode(ListComposition);
			ListNullableComposition = new ChildEntityModelValueNodeCollectionValueNode();
			this.AddChildNode(ListNullableComposition);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			// ChildEntity starts with its node built around a null model.
			ChildEntity = new ITestEntityModelValueNode(null);
			this.AddChildNode(ChildEntity);
			ChildEntities = new ITestEntityModelValueNodeCollection();
			this.AddChildNode(ChildEntities);
			// The validator is set last, after all nodes exist.
			Validator = new RootEntityModelValidator();
		}

		public override object Clone()
		{
			// The parameterless override keeps the source Id, since markAsNew is false.
			return Clone(false);
		}

		public virtual RootEntityModel Clone(bool markAsNew)
		{
			// The clone starts with its own freshly constructed nodes, and values are copied into
			// them rather than sharing this instance's nodes.
			RootEntityModel clone = new RootEntityModel();
			clone.Id.Value = Id.Value;
			// MarkNew runs before the fresh random Id is assigned, both before the children are
			// added, so their back-links take the new Id.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			clone.SimpleAggregationId.Value = SimpleAggregationId.Value;
			clone.SimpleNullableAggregationId.Value = SimpleNullableAggregationId.Value;
			// A list is copied only when it has a value with at least one item. Otherwise the
			// clone keeps the list node its constructor made, so an empty source container is not
			// reproduced.
			if (ListAggregationIds.HasValue && ListAggregationIds.Value.ChildNodesCount > 0)
			{
				clone.ListAggregationIds.Value = new NodeBase<Int64ValueNode>();
				foreach (Int64ValueNode item in ListAggregationIds.Value)
				{
					// Copies of the aggregation id nodes are added to the clone's list, not the
					// same nodes.
					clone.ListAggregationIds.Value.AddChildNode(new Int64ValueNode { Value = item.Value });
				}

			}
			if (ListNullableAggregationIds.HasValue && ListNullableAggregationIds.Value.ChildNodesCount > 0)
			{
				clone.ListNullableAggregationIds.Value = new NodeBase<Int64ValueNode>();
				foreach (Int64ValueNode item in ListNullableAggregationIds.Value)
				{
					clone.ListNullableAggregationIds.Value.AddChildNode(new Int64ValueNode { Value = item.Value });
				}

			}
			// Composed children are cloned with the same markAsNew flag, so a new root gets new
			// children too; a missing child is copied as null.
			clone.SimpleComposition.Value = SimpleComposition.HasValue ? SimpleComposition.Value.Clone(markAsNew) : null;
			clone.SimpleNullableComposition.Value = SimpleNullableComposition.HasValue ? SimpleNullableComposition.Value.Clone(markAsNew) : null;
			if (ListComposition.HasValue && ListComposition.Value.ChildNodesCount > 0)
			{
				clone.ListComposition.Value = new NodeBase<ChildEntityListModelValueNode>();
				foreach (ChildEntityListModelValueNode item in ListComposition.Value)
				{
					// Each cloned child is wrapped in a new list-item node before being added to
					// the clone's container.
					clone.ListComposition.Value.AddChildNode(new ChildEntityListModelValueNode(item.Value.Clone(markAsNew)));
				}

			}
			if (ListNullableComposition.HasValue && ListNullableComposition.Value.ChildNodesCount > 0)
			{
				clone.ListNullableComposition.Value = new NodeBase<ChildEntityModelValueNode>();
				foreach (ChildEntityModelValueNode item in ListNullableComposition.Value)
				{
					clone.ListNullableComposition.Value.AddChildNode(new ChildEntityModelValueNode(item.Value.Clone(markAsNew)));
				}

			}
			// Name is a plain value copy.
			clone.Name.Value = Name.Value;
			// ChildEntity is cloned through its interface, passing markAsNew down like the
			// compositions.
			clone.ChildEntity.Value = ChildEntity.HasValue ? ChildEntity.Value.Clone(markAsNew) : null;
			if (ChildEntities.HasValue && ChildEntities.Value.ChildNodesCount > 0)
			{
				clone.ChildEntities.Value = new NodeBase<ITestEntityModelValueNode>();
				foreach (ITestEntityModelValueNode item in ChildEntities.Value)
				{
					clone.ChildEntities.Value.AddChildNode(new ITestEntityModelValueNode(item.Value.Clone(markAsNew)));
				}

			}
			return clone;
		}
		/// <summary>
		/// Explicit interface members route to the public Clone overloads, so callers going through
		/// ITestEntityModel get the same deep copy.
		/// </summary>
		ITestEntityModel ITestEntityModel.Clone(){
			return (ITestEntityModel)Clone();
		}

		ITestEntityModel ITestEntityModel.Clone(bool markAsNew){
			return Clone(markAsNew);
		}

	}
}
