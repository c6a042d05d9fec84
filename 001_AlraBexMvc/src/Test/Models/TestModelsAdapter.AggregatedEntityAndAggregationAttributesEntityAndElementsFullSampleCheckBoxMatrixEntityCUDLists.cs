/*
 * Converts edited collections of three entity kinds between tree-model nodes and
 * create/update/delete data contracts. For each kind, TransformToCUDList walks the node collection
 * and sorts items by Id: items with no Id or an Id of at most zero go to the new list, and the
 * rest go to the existing list. Each item is converted by TransformToCreate or TransformToUpdate,
 * and removed IDs are copied into the delete list. The matching Transform overload goes the other
 * way, handing a contract and a node list to ModelsAdapterHelper.TransformLists. The three pairs
 * are identical apart from their types.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
	{
		/// <summary>
		/// Builds the create/update/delete contract for AggregatedEntity nodes. It returns null,
		/// rather than an empty contract, when the model is null or produces no new, existing or
		/// removed entries.
		/// </summary>
		public static AggregatedEntityCUDListDataContract TransformToCUDList(
			AggregatedEntityModelValueNodeCollectionValueNode model)
		{
			// Stays null until the first entry of any kind is found, so callers must handle a null
			// result.
			AggregatedEntityCUDListDataContract result = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (AggregatedEntityModelValueNode newItem in model.Value)
					{
						// Chooses insert or update by Id: a null Id, 0 or -3 goes to NewEntities,
						// and an Id of 7 goes to ExistingEntities.
						if (!newItem.Value.Id.HasValue || (newItem.Value.Id.Value <= 0))
						{
							// The contract is created on demand in each branch, because an entry
							// of any kind can be the first one found.
							if (result == null)
							{
								result = new AggregatedEntityCUDListDataContract();
							}
							// Both the wrapper and its inner Items list are built on first use, so
							// a category with no entries stays null in the result.
							if (result.NewEntities == null)
							{
								// будут инициализированы новыми объектами
								result.NewEntities = new CustomListDataContract<AggregatedEntityCreateDataContract>();
								result.NewEntities.Items = new CustomList<AggregatedEntityCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(newItem.Value));
						}
						else
						{
							if (result == null)
							{
								result = new AggregatedEntityCUDListDataContract();
							}
							if (result.ExistingEntities == null)
							{
								// будут инициализированы новыми объектами
								result.ExistingEntities = new CustomListDataContract<AggregatedEntityUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<AggregatedEntityUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(newItem.Value));
						}
					}
				}
				// Removals are read even when the model has no value, so a collection whose items
				// were all removed still yields a contract with only DeletedEntities.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (result == null)
					{
						result = new AggregatedEntityCUDListDataContract();
					}
					if (result.DeletedEntities == null)
					{
						// будут инициализированы новыми объектами
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}
					// IDs are copied in their stored order, with no filtering or de-duplication,
					// so a repeated ID appears twice in DeletedEntities.
					foreach (long removedId in model.RemovedIds)
					{
						result.DeletedEntities.Add(removedId);
					}
				}
			}

			// The result is null, or a contract whose unused lists are null; the lists are never
			// empty.
			return result;
		}

		/// <summary>
		/// Reverse direction: passes the contract, the existing node list, a fresh empty NodeBase
		/// and the Transform conversions to the shared helper, and returns what the helper returns.
		/// </summary>
		public static NodeBase<AggregatedEntityModelValueNode> Transform(NodeBase<AggregatedEntityModelValueNode> list, AggregatedEntityCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper
				.TransformLists
					<AggregatedEntityCUDListDataContract, AggregatedEntityCreateDataContract, AggregatedEntityUpdateDataContract, AggregatedEntityModelValueNode, AggregatedEntityModel>
				(dc, list, new NodeBase<AggregatedEntityModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// Same splitting as the AggregatedEntity version, applied to AggregationAttributesEntity
		/// nodes and contracts; a null result again means nothing to send.
		/// </summary>
		public static AggregationAttributesEntityCUDListDataContract TransformToCUDList(
			AggregationAttributesEntityModelValueNodeCollectionValueNode model)
		{
			AggregationAttributesEntityCUDListDataContract result = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (AggregationAttributesEntityModelValueNode newItem in model.Value)
					{
						// The same Id rule applies: a missing or non-positive Id marks a new
						// entity, and a positive Id marks an update.
						if (!newItem.Value.Id.HasValue || (newItem.Value.Id.Value <= 0))
						{
							if (result == null)
							{
								result = new AggregationAttributesEntityCUDListDataContract();
							}
							if (result.NewEntities == null)
							{
								// будут инициализированы новыми объектами
								result.NewEntities = new CustomListDataContract<AggregationAttributesEntityCreateDataContract>();
								result.NewEntities.Items = new CustomList<AggregationAttributesEntityCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(newItem.Value));
						}
						else
						{
							if (result == null)
							{
								result = new AggregationAttributesEntityCUDListDataContract();
							}
							if (result.ExistingEntities == null)
							{
								// будут инициализированы новыми объектами
								result.ExistingEntities = new CustomListDataContract<AggregationAttributesEntityUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<AggregationAttributesEntityUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(newItem.Value));
						}
					}
				}
				// Runs independently of HasValue, so removals are kept even when no items remain.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (result == null)
					{
						result = new AggregationAttributesEntityCUDListDataContract();
					}
					if (result.DeletedEntities == null)
					{
						// будут инициализированы новыми объектами
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (long removedId in model.RemovedIds)
					{
						result.DeletedEntities.Add(removedId);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Reverse conversion for AggregationAttributesEntity, using the shared helper with a new
		/// empty NodeBase and the per-item Transform overloads.
		/// </summary>
		public static NodeBase<AggregationAttributesEntityModelValueNode> Transform(NodeBase<AggregationAttributesEntityModelValueNode> list, AggregationAttributesEntityCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper
				.TransformLists
					<AggregationAttributesEntityCUDListDataContract, AggregationAttributesEntityCreateDataContract, AggregationAttributesEntityUpdateDataContract, AggregationAttributesEntityModelValueNode, AggregationAttributesEntityModel>
				(dc, list, new NodeBase<AggregationAttributesEntityModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// CUD builder for ElementsFullSampleCheckBoxMatrixEntity nodes, following the same
		/// null-until-needed and Id-based split as the two methods above.
		/// </summary>
		public static ElementsFullSampleCheckBoxMatrixEntityCUDListDataContract TransformToCUDList(
			ElementsFullSampleCheckBoxMatrixEntityModelValueNodeCollectionValueNode model)
		{
			ElementsFullSampleCheckBoxMatrixEntityCUDListDataContract result = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (ElementsFullSampleCheckBoxMatrixEntityModelValueNode newItem in model.Value)
					{
						// For example, an item with Id 0 is sent for creation, while an item with
						// Id 12 is sent as an update.
						if (!newItem.Value.Id.HasValue || (newItem.Value.Id.Value <= 0))
						{
							if (result == null)
							{
								result = new ElementsFullSampleCheckBoxMatrixEntityCUDListDataContract();
							}
							if (result.NewEntities == null)
							{
								// будут инициализированы новыми объектами
								result.NewEntities = new CustomListDataContract<ElementsFullSampleCheckBoxMatrixEntityCreateDataContract>();
								result.NewEntities.Items = new CustomList<ElementsFullSampleCheckBoxMatrixEntityCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(newItem.Value));
						}
						else
						{
							if (result == null)
							{
								result = new ElementsFullSampleCheckBoxMatrixEntityCUDListDataContract();
							}
							if (result.ExistingEntities == null)
							{
								// будут инициализированы новыми объектами
								result.ExistingEntities = new CustomListDataContract<ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(newItem.Value));
						}
					}
				}
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (result == null)
					{
						result = new ElementsFullSampleCheckBoxMatrixEntityCUDListDataContract();
					}
					if (result.DeletedEntities == null)
					{
						// будут инициализированы новыми объектами
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}
					// Every removed ID is appended as a long in collection order.
					foreach (long removedId in model.RemovedIds)
					{
						result.DeletedEntities.Add(removedId);
					}
				}
			}

			// Null means the collection produced no new, changed or removed entries.
			return result;
		}

		/// <summary>
		/// Reverse conversion for ElementsFullSampleCheckBoxMatrixEntity, delegating to
		/// ModelsAdapterHelper.TransformLists with the contract first and the node list second.
		/// </summary>
		public static NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode> Transform(NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode> list, ElementsFullSampleCheckBoxMatrixEntityCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper
				.TransformLists
					<ElementsFullSampleCheckBoxMatrixEntityCUDListDataContract, ElementsFullSampleCheckBoxMatrixEntityCreateDataContract, ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract, ElementsFullSampleCheckBoxMatrixEntityModelValueNode, ElementsFullSampleCheckBoxMatrixEntityModel>
				(dc, list, new NodeBase<ElementsFullSampleCheckBoxMatrixEntityModelValueNode>(), Transform, Transform);
		}
	}
}
