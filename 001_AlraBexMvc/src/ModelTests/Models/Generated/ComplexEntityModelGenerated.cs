/*
 * The complex entity model holds two child collections, compositions and aggregations, each a
 * value node of entity value nodes. The property setters subscribe to each collection's add and
 * remove events. The handlers keep every child's parent-id node in step: it is set to this
 * entity's Id on add and cleared to null on remove. IsDirty combines both collections with the
 * base, and Clone deep-clones every child so the copy shares no entity objects with the source.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class ComplexEntityModelGenerated : MVCEntityModelBase
	{
		#region Nodified members

			#region Compositions

		private CompositeEntityModelValueNodeCollectionValueNode _compositions;
		public virtual CompositeEntityModelValueNodeCollectionValueNode Compositions
		{
			get
			{
				return _compositions;
			}
			protected set
			{
				// Assigning the same collection again does nothing, so handlers are not subscribed
				// twice. A replaced collection is unhooked first, so it stops writing parent ids
				// into its items.
				if (_compositions != value)
				{
					if (_compositions != null)
					{
						_compositions.AddedValueItem -= CompositionsOnAddedValueItem;
						_compositions.RemovedValueItem -= CompositionsOnRemovedValueItem;
					}
					_compositions = value;
					if (_compositions != null)
					{
						_compositions.AddedValueItem += CompositionsOnAddedValueItem;
						_compositions.RemovedValueItem += CompositionsOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// Clearing the parent id to null on removal leaves the composition without a link to this
		/// entity.
		/// </summary>
		private void CompositionsOnRemovedValueItem(CompositeEntityModelValueNode childNode)
		{
			childNode.Value.ComplexEntityCompositionsId.Value=null;
		}

		private void CompositionsOnAddedValueItem(CompositeEntityModelValueNode childNode)
		{
			// The parent Id is read when the item is added; a later change of Id does not reach
			// the children.
			childNode.Value.ComplexEntityCompositionsId.Value=Id.Value;
		}

			#endregion

			#region Aggregations

		private AggregateEntityModelValueNodeCollectionValueNode _aggregations;
		public virtual AggregateEntityModelValueNodeCollectionValueNode Aggregations
		{
			get
			{
				return _aggregations;
			}
			protected set
			{
				// This is the same swap as for Compositions: the old collection's events are
				// unhooked, then the new collection's events are hooked.
				if (_aggregations != value)
				{
					if (_aggregations != null)
					{
						_aggregations.AddedValueItem -= AggregationsOnAddedValueItem;
						_aggregations.RemovedValueItem -= AggregationsOnRemovedValueItem;
					}
					_aggregations = value;
					if (_aggregations != null)
					{
						_aggregations.AddedValueItem += AggregationsOnAddedValueItem;
						_aggregations.RemovedValueItem += AggregationsOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// On removal, the aggregate's ComplexEntityAggregationsId becomes null.
		/// </summary>
		private void AggregationsOnRemovedValueItem(AggregateEntityModelValueNode childNode)
		{
			childNode.Value.ComplexEntityAggregationsId.Value=null;
		}

		/// <summary>
		/// On add, the aggregate's ComplexEntityAggregationsId takes this entity's current Id
		/// value.
		/// </summary>
		private void AggregationsOnAddedValueItem(AggregateEntityModelValueNode childNode)
		{
			childNode.Value.ComplexEntityAggregationsId.Value=Id.Value;
		}

			#endregion

		#endregion

		#region IManageableObject properties
		/// <summary>
		/// This is true when the base or either collection reports a change. The constructor sets
		/// both fields.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty ||
					_compositions.IsDirty || _aggregations.IsDirty;
			}
		}
		#endregion

		/// <summary>
		/// Assigning through the properties rather than the fields runs the setters, so the add and
		/// remove handlers are attached before any item is added.
		/// </summary>
		public ComplexEntityModelGenerated()
		{
			Compositions = new CompositeEntityModelValueNodeCollectionValueNode(); 
			AddChildNode(Compositions);
			Aggregations = new AggregateEntityModelValueNodeCollectionValueNode(); 
			AddChildNode(Aggregations);
			Validator = new ComplexEntityModelValidator();
		}
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// This builds a fresh concrete model and fills it with clones of the children instead of
		/// the source's nodes.
		/// </summary>
		public virtual ComplexEntityModel Clone(bool markAsNew)
		{
			var result = new ComplexEntityModel();

			// Id is set before the children, so the handlers below give them this Id.
			result.Id.Value = Id.Value; 
			if (markAsNew)
      {
        // A new Id is made here before the children are added, so their parent ids take it.
        result.MarkNew();
        result.Id = GenerateRandomId();
      }

			// Each composition is cloned by passing the same markAsNew flag to its own Clone. An
			// empty or absent collection keeps the node the constructor made.
			if (Compositions.HasValue && Compositions.Value.ChildNodesCount > 0)
			{
				result.Compositions.Value = new NodeBase<CompositeEntityModelValueNode>();
				foreach(var item in Compositions.Value)
				{
					result.Compositions.Value.AddChildNode(new CompositeEntityModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			// Aggregations follow the same rule: each item gets its own clone, and the step is
			// skipped when there are 0 items.
			if (Aggregations.HasValue && Aggregations.Value.ChildNodesCount > 0)
			{
				result.Aggregations.Value = new NodeBase<AggregateEntityModelValueNode>();
				foreach(var item in Aggregations.Value)
				{
					result.Aggregations.Value.AddChildNode(new AggregateEntityModelValueNode(item.Value.Clone(markAsNew)));
				}
			}

			return result;
		}

	}
}
