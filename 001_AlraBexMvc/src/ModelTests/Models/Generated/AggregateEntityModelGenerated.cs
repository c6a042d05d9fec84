/*
 * The aggregate entity model is a tree node with five child value nodes: two single ids, two id
 * lists, and the id of the complex entity whose Aggregations collection holds it. The constructor
 * creates each node and registers it as a child, so every field is set before IsDirty or Clone
 * reads it. IsDirty reports a change anywhere in the entity or its nodes. Clone copies every value
 * into a fresh instance, optionally giving that instance a new identity.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class AggregateEntityModelGenerated : MVCEntityModelBase
	{
		#region Nodified members

			#region AggregationZero2OneId

		private Int64ValueNode _aggregationZero2OneId;
		public virtual Int64ValueNode AggregationZero2OneId
		{
			get
			{
				return _aggregationZero2OneId;
			}
			protected set
			{
				_aggregationZero2OneId = value;
			}
		}

			#endregion

			#region AggregationZero2ManyIds

		private AggregationListValueNode _aggregationZero2ManyIds;
		public virtual AggregationListValueNode AggregationZero2ManyIds
		{
			get
			{
				return _aggregationZero2ManyIds;
			}
			protected set
			{
				_aggregationZero2ManyIds = value;
			}
		}

			#endregion

			#region AggregationOne2OneId

		private Int64ValueNode _aggregationOne2OneId;
		public virtual Int64ValueNode AggregationOne2OneId
		{
			get
			{
				return _aggregationOne2OneId;
			}
			protected set
			{
				_aggregationOne2OneId = value;
			}
		}

			#endregion

			#region AggregationOne2ManyIds

		private AggregationListValueNode _aggregationOne2ManyIds;
		public virtual AggregationListValueNode AggregationOne2ManyIds
		{
			get
			{
				return _aggregationOne2ManyIds;
			}
			protected set
			{
				_aggregationOne2ManyIds = value;
			}
		}

			#endregion

			#region ComplexEntityAggregationsId

		private Int64ValueNode _complexEntityAggregationsId;
		public virtual Int64ValueNode ComplexEntityAggregationsId
		{
			get
			{
				return _complexEntityAggregationsId;
			}
			protected set
			{
				_complexEntityAggregationsId = value;
			}
		}

			#endregion

		#endregion

		#region IManageableObject properties
		/// <summary>
		/// This is true when the base reports a change or any of the five child nodes does. The
		/// constructor sets all five, so none is null afterwards.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty ||
					_aggregationZero2OneId.IsDirty || _aggregationZero2ManyIds.IsDirty || _aggregationOne2OneId.IsDirty || _aggregationOne2ManyIds.IsDirty || _complexEntityAggregationsId.IsDirty;
			}
		}
		#endregion

		/// <summary>
		/// Each property is assigned before AddChildNode reads it back, so the registered child is
		/// the same object the field holds. The validator is the concrete subclass, not this
		/// abstract type.
		/// </summary>
		public AggregateEntityModelGenerated()
		{
			AggregationZero2OneId = new Int64ValueNode(); 
			AddChildNode(AggregationZero2OneId);
			AggregationZero2ManyIds = new AggregationListValueNode(); 
			AddChildNode(AggregationZero2ManyIds);
			AggregationOne2OneId = new Int64ValueNode(); 
			AddChildNode(AggregationOne2OneId);
			AggregationOne2ManyIds = new AggregationListValueNode(); 
			AddChildNode(AggregationOne2ManyIds);
			ComplexEntityAggregationsId = new Int64ValueNode(); 
			AddChildNode(ComplexEntityAggregationsId);
			Validator = new AggregateEntityModelValidator();
		}
		/// <summary>
		/// The object-returning overload passes markAsNew as false, so the copy keeps the source
		/// Id.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// This builds a new concrete model, whose constructor has already made fresh child nodes,
		/// and copies values into those nodes rather than sharing the source's nodes.
		/// </summary>
		public virtual AggregateEntityModel Clone(bool markAsNew)
		{
			var result = new AggregateEntityModel();

			result.AggregationZero2OneId.Value = AggregationZero2OneId.Value; 
			// An id list is copied only when it has a value with at least one item. For a source
			// list of 0 ids, the clone keeps the list its constructor made and is not given an
			// empty NodeBase.
			if (AggregationZero2ManyIds.HasValue && AggregationZero2ManyIds.Value.ChildNodesCount > 0)
			{
				result.AggregationZero2ManyIds.Value = new NodeBase<Int64ValueNode>();
				foreach(var item in AggregationZero2ManyIds.Value)
				{
					// Each id node is copied by value, so the clone and the source do not share them.
					var itemCopy = new Int64ValueNode();
					itemCopy.Value = item.Value;
					result.AggregationZero2ManyIds.Value.AddChildNode(itemCopy);
				}
			}
			result.AggregationOne2OneId.Value = AggregationOne2OneId.Value; 
			if (AggregationOne2ManyIds.HasValue && AggregationOne2ManyIds.Value.ChildNodesCount > 0)
			{
				result.AggregationOne2ManyIds.Value = new NodeBase<Int64ValueNode>();
				foreach(var item in AggregationOne2ManyIds.Value)
				{
					var itemCopy = new Int64ValueNode();
					itemCopy.Value = item.Value;
					result.AggregationOne2ManyIds.Value.AddChildNode(itemCopy);
				}
			}

			// The source Id is copied first and is replaced below only when markAsNew is true.
			result.Id.Value = Id.Value; 

			// The owning complex entity id is copied unchanged, even when the clone is marked new.
			result.ComplexEntityAggregationsId.Value = ComplexEntityAggregationsId.Value; 

			// MarkNew and a freshly generated random Id node give the clone its own identity.
			// Assigning the whole Id node discards the Id value copied above.
			if (markAsNew)
      {
        result.MarkNew();
        result.Id = GenerateRandomId();
      }
			return result;
		}

	}
}
