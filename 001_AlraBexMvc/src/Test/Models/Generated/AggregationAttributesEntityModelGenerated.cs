/*
 * Defines the aggregation-attributes entity model's fields, change tracking and copying, along
 * with the bases for its validator, value-node wrapper and collections. The constructor creates
 * two Int64 value nodes and two aggregation-list nodes, registers each one as a child node and
 * attaches an AggregationAttributesEntityModelValidator. IsDirty then ORs the dirty flags of those
 * same four nodes with the base flag. Clone(bool) builds a new AggregationAttributesEntityModel,
 * copies the scalar values, rebuilds each non-empty list item by item and copies Id, or gives the
 * copy a new mark and a random Id when asked. Warning 1591, for missing XML documentation on
 * public members, is off for the whole file.
 */
#pragma warning disable 1591

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Base Model class for the SimpleMDAEntityEditModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AggregationAttributesEntityModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		/// <summary>
		/// The constructor sets these backing fields once, and IsDirty reads them directly, so each
		/// must stay non-null for the life of the model.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _aggregationId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _nullableAggregationId;
		/// <summary>
		/// Its Value is a NodeBase of Int64ValueNode items, as Clone builds it.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode _aggregationListIds;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode _nullableAggregationListIds;

		#region Properties
				/// <summary>
				/// The setters are protected, so outside code changes a field through the node's
				/// Value rather than by swapping the node.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AggregationId
		{
			get { return _aggregationId; }
			protected set { _aggregationId = value; }
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode NullableAggregationId
		{
			get { return _nullableAggregationId; }
			protected set { _nullableAggregationId = value; }
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode AggregationListIds
		{
			get { return _aggregationListIds; }
			protected set { _aggregationListIds = value; }
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode NullableAggregationListIds
		{
			get { return _nullableAggregationListIds; }
			protected set { _nullableAggregationListIds = value; }
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// This is true when the base reports a change or any one of the four field nodes does; one
		/// dirty list node is enough to make the whole model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
					||_aggregationId.IsDirty ||_nullableAggregationId.IsDirty ||_aggregationListIds.IsDirty ||_nullableAggregationListIds.IsDirty;
			}
		}

		public AggregationAttributesEntityModelGenerated()
		{
			#region autoconstructor
						// Each node is assigned before AddChildNode reads it back through the
						// property, so the field and the registered child are the same instance.
						AggregationId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(AggregationId);
						NullableAggregationId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(NullableAggregationId);
						AggregationListIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();
			this.AddChildNode(AggregationListIds);
						NullableAggregationListIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode();
			this.AddChildNode(NullableAggregationListIds);
			#endregion

			// The validator is attached only after all the child nodes exist.
			this.Validator = new AggregationAttributesEntityModelValidator();
		}

        /// <summary>
        /// This object-returning form keeps the source Id, because it passes false.
        /// </summary>
        public override object Clone()
        {
			return Clone(false);
        }

		/// <summary>
		/// The copy comes from the parameterless constructor, so it gets its own value nodes and
		/// validator before any values are poured in.
		/// </summary>
		public virtual AggregationAttributesEntityModel Clone(bool markAsNew)
		{
			AggregationAttributesEntityModel model = new AggregationAttributesEntityModel();
			// Scalars are copied by assigning Value, so the copy keeps its own node objects.
			model.AggregationId.Value = this.AggregationId.Value; 
			model.NullableAggregationId.Value = this.NullableAggregationId.Value; 
			// A list is rebuilt only if it has a value and at least one item; an absent or empty
			// list leaves the copy's list as the constructor made it. Example: source items 5 and
			// 9 give a new NodeBase holding two new Int64ValueNodes with values 5 and 9.
			if(AggregationListIds.HasValue && AggregationListIds.Value.ChildNodesCount > 0)
			{
				model.AggregationListIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();

				foreach(var item in AggregationListIds.Value)
				{
					// Copies of the item nodes are added, so the source and the clone hold
					// separate item objects.
					model.AggregationListIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode() { Value = item.Value });
				}
			}

			// The nullable list follows the same rule: it is rebuilt only when it has a value and
			// a count above zero.
			if(NullableAggregationListIds.HasValue && NullableAggregationListIds.Value.ChildNodesCount > 0)
			{
				model.NullableAggregationListIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();

				foreach(var item in NullableAggregationListIds.Value)
				{
					model.NullableAggregationListIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode() { Value = item.Value });
				}
			}
			// Id is copied through Value, so Clone(false) yields a copy with the same Id value as
			// the source.
			model.Id.Value = this.Id.Value; 
			// With markAsNew the copy is marked new, and the Id copied above is discarded.
			if (markAsNew)
			{
				model.MarkNew();
				// The whole Id node is replaced here, not just its Value as on the earlier copy.
				model.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
			}
			return model;
		}
		#endregion
	}

	/// <summary>
	/// Base Validator class for the SimpleMDAEntityEditModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AggregationAttributesEntityModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AggregationAttributesEntityModel>
	{
		#region Methods
		/// <summary>
		/// This always returns true without reading node, so models of this type pass validation
		/// whatever their fields hold.
		/// </summary>
		protected override bool OnValidate(AggregationAttributesEntityModel node)
		{
			bool result = true;

			return result;
		}
		
		#endregion
	}

	/// <summary>
	/// Base Value node class for the SimpleMDAEntityEditValueModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AggregationAttributesEntityModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AggregationAttributesEntityModel>
	{
		#region Constructor
		/// <summary>
		/// Both constructors pass straight through to MVCEntityModelValueNodeBase; the second one
		/// hands it the model to wrap.
		/// </summary>
		public AggregationAttributesEntityModelValueNodeGenerated() : base()
		{ }

		public AggregationAttributesEntityModelValueNodeGenerated(AggregationAttributesEntityModel value) : base(value)
		{}
		#endregion
	}

	/// <summary>
	/// Base Collection class for the SimpleMDAEntityEditCollectionModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AggregationAttributesEntityModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregationAttributesEntityModel>
	{
	}	


#region ValueNode collection model

	/// <summary>
	/// Base  value node collection class for the Collection value property SimpleMDAEntityEditModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AggregationAttributesEntityModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AggregationAttributesEntityModelValueNode, AggregationAttributesEntityModel>
	{
		
	}
#endregion
}

#pragma warning restore 1591
