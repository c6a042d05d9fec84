/*
 * Converts editable tree-model collections for three entity kinds into create/update/delete list
 * contracts, and applies such contracts back onto model node lists. Each TransformToCUDList walks
 * the collection's value nodes and sorts them by Id. A node without a positive Id goes to
 * NewEntities through TransformToCreate, and any other node goes to ExistingEntities through
 * TransformToUpdate. RemovedIds are then copied into DeletedEntities. Each Transform(list, dc)
 * passes the contract to ModelsAdapterHelper.TransformLists, together with a fresh NodeBase and
 * the per-item create and update Transform overloads. The three regions follow the same logic and
 * differ only in their types.
 */
using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter {
    
    
    	#region RootEntityWithSingleComposition

		#region To CUD list

		/// <summary>
		/// Gives null when the model is null, or when it has no value nodes and no removed ids.
		/// Example: nodes with Ids null, 0 and 7 plus RemovedIds {3} give two NewEntities, one
		/// ExistingEntities and DeletedEntities {3}.
		/// </summary>
		public static AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionCUDListDataContract TransformToCUDList(RootEntityWithSingleCompositionModelValueNodeCollectionValueNode model)
		{
			// The result is created lazily on the first item that needs it. Callers therefore get
			// null, not an empty contract, when there is nothing to send.
			AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionCUDListDataContract result = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var node in model.Value)
					{
						// A missing, zero or negative Id marks an entity that is not yet stored.
						// For example, Id -1 is sent as a create, while Id 7 is sent as an update.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (result == null)
							{
								result = new AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionCUDListDataContract();
							}
							// Each list contract gets its own Items list at the moment it is
							// created. A list that never receives an item stays null on the
							// result.
							if (result.NewEntities == null)
							{
								result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionCreateDataContract>();
								result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (result == null)
							{
								result = new AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionCUDListDataContract();
							}
							if (result.ExistingEntities == null)
							{
								result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionUpdateDataContract>();
								result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// Removals are read even when HasValue is false. A collection with only removals
				// therefore still yields a contract, holding only DeletedEntities.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if (result == null)
					{
						result = new AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionCUDListDataContract();
					}
					if (result.DeletedEntities == null)
					{
						result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					// Ids are copied in their given order, with no filtering of duplicates or of
					// non-positive values.
					foreach (var id in model.RemovedIds)
					{
						result.DeletedEntities.Add(id);
					}
				}
			}
			return result;
		}
		#endregion
		
		#region Update

		/// <summary>
		/// Applies a CUD list contract to an existing node list. The whole merge is handed to the
		/// shared helper, and its result is returned unchanged.
		/// </summary>
		public static NodeBase<RootEntityWithSingleCompositionModelValueNode> Transform(
			NodeBase<RootEntityWithSingleCompositionModelValueNode> list, 
			AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionCUDListDataContract dc)
		{
			// The helper takes the contract first and the current list second. Its third argument
			// is a new, empty NodeBase. The two Func wrappers pick the per-item Transform
			// overloads by signature: one takes a create contract, the other an update contract.
			return ModelsAdapterHelper.TransformLists<AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionCUDListDataContract, AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionCreateDataContract, AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionUpdateDataContract, RootEntityWithSingleCompositionModelValueNode, RootEntityWithSingleCompositionModel>(
				dc,
				list,
				new NodeBase<RootEntityWithSingleCompositionModelValueNode>(),
				new Func<RootEntityWithSingleCompositionModel, AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionCreateDataContract, RootEntityWithSingleCompositionModel>(Transform),
				new Func<RootEntityWithSingleCompositionModel, AlraBex.Services.Contracts.Test.RootEntityWithSingleCompositionUpdateDataContract, RootEntityWithSingleCompositionModel>(Transform));
		}
		#endregion
		#endregion
		#region GrandChildEntity

		#region To CUD list

		/// <summary>
		/// Uses the same splitting rule as the root entity, with GrandChildEntity contracts. Null
		/// input, or input with no nodes and no removals, gives null.
		/// </summary>
		public static AlraBex.Services.Contracts.Test.GrandChildEntityCUDListDataContract TransformToCUDList(GrandChildEntityModelValueNodeCollectionValueNode model)
		{
			AlraBex.Services.Contracts.Test.GrandChildEntityCUDListDataContract result = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var node in model.Value)
					{
						// For example, a grandchild with Id 0 becomes a create entry, and one with
						// Id 12 becomes an update entry.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (result == null)
							{
								result = new AlraBex.Services.Contracts.Test.GrandChildEntityCUDListDataContract();
							}
							if (result.NewEntities == null)
							{
								result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.GrandChildEntityCreateDataContract>();
								result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.GrandChildEntityCreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (result == null)
							{
								result = new AlraBex.Services.Contracts.Test.GrandChildEntityCUDListDataContract();
							}
							if (result.ExistingEntities == null)
							{
								result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.GrandChildEntityUpdateDataContract>();
								result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.GrandChildEntityUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// Deleted ids are added even if no value nodes exist, so a result may contain only
				// DeletedEntities.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if (result == null)
					{
						result = new AlraBex.Services.Contracts.Test.GrandChildEntityCUDListDataContract();
					}
					if (result.DeletedEntities == null)
					{
						result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					foreach (var id in model.RemovedIds)
					{
						result.DeletedEntities.Add(id);
					}
				}
			}
			return result;
		}
		#endregion
		
		#region Update

		/// <summary>
		/// Hands the grandchild contract and list to TransformLists, using the GrandChildEntity
		/// create and update overloads as item converters.
		/// </summary>
		public static NodeBase<GrandChildEntityModelValueNode> Transform(
			NodeBase<GrandChildEntityModelValueNode> list, 
			AlraBex.Services.Contracts.Test.GrandChildEntityCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<AlraBex.Services.Contracts.Test.GrandChildEntityCUDListDataContract, AlraBex.Services.Contracts.Test.GrandChildEntityCreateDataContract, AlraBex.Services.Contracts.Test.GrandChildEntityUpdateDataContract, GrandChildEntityModelValueNode, GrandChildEntityModel>(
				dc,
				list,
				new NodeBase<GrandChildEntityModelValueNode>(),
				new Func<GrandChildEntityModel, AlraBex.Services.Contracts.Test.GrandChildEntityCreateDataContract, GrandChildEntityModel>(Transform),
				new Func<GrandChildEntityModel, AlraBex.Services.Contracts.Test.GrandChildEntityUpdateDataContract, GrandChildEntityModel>(Transform));
		}
		#endregion
		#endregion
		
		#region CloneCompositionEntity2

		#region To CUD list

		/// <summary>
		/// Uses the same splitting rule again, for CloneCompositionEntity2 nodes. New, existing and
		/// deleted lists are each allocated only when their first item appears.
		/// </summary>
		public static AlraBex.Services.Contracts.Test.CloneCompositionEntity2CUDListDataContract TransformToCUDList(CloneCompositionEntity2ModelValueNodeCollectionValueNode model)
		{
			AlraBex.Services.Contracts.Test.CloneCompositionEntity2CUDListDataContract result = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var node in model.Value)
					{
						// The condition has to match the other two regions, so that the same Id
						// counts as new or existing for every entity kind.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (result == null)
							{
								result = new AlraBex.Services.Contracts.Test.CloneCompositionEntity2CUDListDataContract();
							}
							if (result.NewEntities == null)
							{
								result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity2CreateDataContract>();
								result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.CloneCompositionEntity2CreateDataContract>();
							}
							result.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (result == null)
							{
								result = new AlraBex.Services.Contracts.Test.CloneCompositionEntity2CUDListDataContract();
							}
							if (result.ExistingEntities == null)
							{
								result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity2UpdateDataContract>();
								result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.CloneCompositionEntity2UpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// RemovedIds is checked for null and for Count > 0, so an empty set of removals
				// leaves DeletedEntities null.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
					if (result == null)
					{
						result = new AlraBex.Services.Contracts.Test.CloneCompositionEntity2CUDListDataContract();
					}
					if (result.DeletedEntities == null)
					{
						result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
						result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
					}
					foreach (var id in model.RemovedIds)
					{
						result.DeletedEntities.Add(id);
					}
				}
			}
			// Null here means neither nodes nor removals were present. This holds even when model
			// itself was not null.
			return result;
		}
		#endregion
		
		#region Update

		/// <summary>
		/// Hands the CloneCompositionEntity2 contract back to the shared list helper, with the
		/// matching create and update overloads as converters.
		/// </summary>
		public static NodeBase<CloneCompositionEntity2ModelValueNode> Transform(
			NodeBase<CloneCompositionEntity2ModelValueNode> list, 
			AlraBex.Services.Contracts.Test.CloneCompositionEntity2CUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<AlraBex.Services.Contracts.Test.CloneCompositionEntity2CUDListDataContract, AlraBex.Services.Contracts.Test.CloneCompositionEntity2CreateDataContract, AlraBex.Services.Contracts.Test.CloneCompositionEntity2UpdateDataContract, CloneCompositionEntity2ModelValueNode, CloneCompositionEntity2Model>(
				dc,
				list,
				new NodeBase<CloneCompositionEntity2ModelValueNode>(),
				new Func<CloneCompositionEntity2Model, AlraBex.Services.Contracts.Test.CloneCompositionEntity2CreateDataContract, CloneCompositionEntity2Model>(Transform),
				new Func<CloneCompositionEntity2Model, AlraBex.Services.Contracts.Test.CloneCompositionEntity2UpdateDataContract, CloneCompositionEntity2Model>(Transform));
		}
		#endregion
		#endregion
    }
}
