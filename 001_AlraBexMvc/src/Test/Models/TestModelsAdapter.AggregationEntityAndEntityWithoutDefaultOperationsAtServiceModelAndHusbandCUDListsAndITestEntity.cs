/*
 * Converts between MVC tree-model nodes and service data contracts for three entity kinds and for
 * the ITestEntity family. For each of the three entity kinds, TransformToCUDList sorts the items
 * of a collection node into new or existing entities by their Id and gathers the removed ids into
 * one create/update/delete contract. The matching Transform passes such a contract, with this
 * class's per-item Transform overloads, to ModelsAdapterHelper.TransformLists to rebuild a node
 * list. The ITestEntity overloads test the runtime type and dispatch to the RootEntity or
 * AggregatedEntity overloads.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
	{
		/// <summary>
		/// Returns null when the model is null, or when it has no value and no removed ids. The
		/// contract and each of its three lists are created only when the first item needs them, so
		/// any of NewEntities, ExistingEntities or DeletedEntities may still be null on the result.
		/// Each item's Value is dereferenced without a null check.
		/// </summary>
		public static AggregationEntityCUDListDataContract TransformToCUDList(AggregationEntityModelValueNodeCollectionValueNode model)
		{
			AggregationEntityCUDListDataContract cudList = null;
			if(model != null)
			{
				if(model.HasValue)
				{
					foreach(AggregationEntityModelValueNode vNode in model.Value)
					{
						// An item counts as new when its Id is missing or not positive. For
						// example, Ids null, 0 and -3 go to NewEntities through TransformToCreate,
						// and Id 7 goes to ExistingEntities through TransformToUpdate.
						if(!(vNode.Value.Id.HasValue && !(vNode.Value.Id.Value <= 0)))
						{
							if(cudList == null)
							{
								cudList = new AggregationEntityCUDListDataContract();
							}
							if(cudList.NewEntities == null)
							{
								// The list contract gets its Items collection here, before the
								// first Add call on it.
								cudList.NewEntities = new CustomListDataContract<AggregationEntityCreateDataContract>();
								cudList.NewEntities.Items = new CustomList<AggregationEntityCreateDataContract>();
							}
							cudList.NewEntities.Add(TransformToCreate(vNode.Value));
						}
						else
						{
							if(cudList == null)
							{
								cudList = new AggregationEntityCUDListDataContract();
							}
							if(cudList.ExistingEntities == null)
							{
								cudList.ExistingEntities = new CustomListDataContract<AggregationEntityUpdateDataContract>();
								cudList.ExistingEntities.Items = new CustomList<AggregationEntityUpdateDataContract>();
							}
							cudList.ExistingEntities.Add(TransformToUpdate(vNode.Value));
						}
					}
				}
				// Removed ids are read even when HasValue is false, so a collection holding only
				// deletions yields a contract with DeletedEntities alone. The ids are copied in
				// order, duplicates and non-positive values included.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if(cudList == null)
					{
						cudList = new AggregationEntityCUDListDataContract();
					}
					if(cudList.DeletedEntities == null)
					{
						cudList.DeletedEntities = new CustomListDataContract<Int64>();
						cudList.DeletedEntities.Items = new CustomList<Int64>();
					}
					foreach(Int64 delRecId in model.RemovedIds)
					{
						cudList.DeletedEntities.Add(delRecId);
					}
				}
			}
			return cudList;
		}
		/// <summary>
		/// Passes the contract, the current list and a fresh empty node to the shared helper. The
		/// two Transform method groups resolve to whichever overloads of this class match the
		/// delegate parameters that TransformLists declares.
		/// </summary>
		public static NodeBase<AggregationEntityModelValueNode> Transform(NodeBase<AggregationEntityModelValueNode> list, AggregationEntityCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
				AggregationEntityCUDListDataContract, AggregationEntityCreateDataContract, AggregationEntityUpdateDataContract,
				AggregationEntityModelValueNode, AggregationEntityModel
			>(dc, list, new NodeBase<AggregationEntityModelValueNode>(),
				Transform,
				Transform);
		}
		/// <summary>
		/// Same new, existing and deleted sorting as the AggregationEntity overload, including the
		/// rule that an Id that is null or not positive means a new entity.
		/// </summary>
		public static EntityWithoutDefaultOperationsAtServiceModelCUDListDataContract TransformToCUDList(EntityWithoutDefaultOperationsAtServiceModelModelValueNodeCollectionValueNode model)
		{
			EntityWithoutDefaultOperationsAtServiceModelCUDListDataContract cudList = null;
			if(model != null)
			{
				if(model.HasValue)
				{
					foreach(EntityWithoutDefaultOperationsAtServiceModelModelValueNode vNode in model.Value)
					{
						if(!(vNode.Value.Id.HasValue && !(vNode.Value.Id.Value <= 0)))
						{
							if(cudList == null)
							{
								cudList = new EntityWithoutDefaultOperationsAtServiceModelCUDListDataContract();
							}
							if(cudList.NewEntities == null)
							{
								cudList.NewEntities = new CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelCreateDataContract>();
								cudList.NewEntities.Items = new CustomList<EntityWithoutDefaultOperationsAtServiceModelCreateDataContract>();
							}
							cudList.NewEntities.Add(TransformToCreate(vNode.Value));
						}
						else
						{
							if(cudList == null)
							{
								cudList = new EntityWithoutDefaultOperationsAtServiceModelCUDListDataContract();
							}
							if(cudList.ExistingEntities == null)
							{
								cudList.ExistingEntities = new CustomListDataContract<EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract>();
								cudList.ExistingEntities.Items = new CustomList<EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract>();
							}
							cudList.ExistingEntities.Add(TransformToUpdate(vNode.Value));
						}
					}
				}
				if(model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if(cudList == null)
					{
						cudList = new EntityWithoutDefaultOperationsAtServiceModelCUDListDataContract();
					}
					if(cudList.DeletedEntities == null)
					{
						cudList.DeletedEntities = new CustomListDataContract<Int64>();
						cudList.DeletedEntities.Items = new CustomList<Int64>();
					}
					foreach(Int64 delRecId in model.RemovedIds)
					{
						cudList.DeletedEntities.Add(delRecId);
					}
				}
			}
			return cudList;
		}
		public static NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode> Transform(NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode> list, EntityWithoutDefaultOperationsAtServiceModelCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
				EntityWithoutDefaultOperationsAtServiceModelCUDListDataContract, EntityWithoutDefaultOperationsAtServiceModelCreateDataContract, EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract,
				EntityWithoutDefaultOperationsAtServiceModelModelValueNode, EntityWithoutDefaultOperationsAtServiceModelModel
			>(dc, list, new NodeBase<EntityWithoutDefaultOperationsAtServiceModelModelValueNode>(),
				Transform,
				Transform);
		}
		/// <summary>
		/// Same sorting as the other TransformToCUDList overloads, applied to Husband nodes.
		/// </summary>
		public static HusbandCUDListDataContract TransformToCUDList(HusbandModelValueNodeCollectionValueNode model)
		{
			HusbandCUDListDataContract cudList = null;
			if(model != null)
			{
				if(model.HasValue)
				{
					foreach(HusbandModelValueNode vNode in model.Value)
					{
						if(!(vNode.Value.Id.HasValue && !(vNode.Value.Id.Value <= 0)))
						{
							if(cudList == null)
							{
								cudList = new HusbandCUDListDataContract();
							}
							if(cudList.NewEntities == null)
							{
								cudList.NewEntities = new CustomListDataContract<HusbandCreateDataContract>();
								cudList.NewEntities.Items = new CustomList<HusbandCreateDataContract>();
							}
							cudList.NewEntities.Add(TransformToCreate(vNode.Value));
						}
						else
						{
							if(cudList == null)
							{
								cudList = new HusbandCUDListDataContract();
							}
							if(cudList.ExistingEntities == null)
							{
								cudList.ExistingEntities = new CustomListDataContract<HusbandUpdateDataContract>();
								cudList.ExistingEntities.Items = new CustomList<HusbandUpdateDataContract>();
							}
							cudList.ExistingEntities.Add(TransformToUpdate(vNode.Value));
						}
					}
				}
				if(model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if(cudList == null)
					{
						cudList = new HusbandCUDListDataContract();
					}
					if(cudList.DeletedEntities == null)
					{
						cudList.DeletedEntities = new CustomListDataContract<Int64>();
						cudList.DeletedEntities.Items = new CustomList<Int64>();
					}
					foreach(Int64 delRecId in model.RemovedIds)
					{
						cudList.DeletedEntities.Add(delRecId);
					}
				}
			}
			return cudList;
		}
		/// <summary>
		/// Rebuilds Husband nodes from a CUD contract through the shared helper, in the same way as
		/// the other list overloads.
		/// </summary>
		public static NodeBase<HusbandModelValueNode> Transform(NodeBase<HusbandModelValueNode> list, HusbandCUDListDataContract dc)
		{
			return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
				HusbandCUDListDataContract, HusbandCreateDataContract, HusbandUpdateDataContract,
				HusbandModelValueNode, HusbandModel
			>(dc, list, new NodeBase<HusbandModelValueNode>(),
				Transform,
				Transform);
		}
		/// <summary>
		/// Chooses the branch by the contract's runtime type, then casts the model to match. A
		/// RootEntityDataContract paired with a model that is not a RootEntityModel throws
		/// InvalidCastException. A null contract, or one of any other type, returns the model
		/// unchanged.
		/// </summary>
		public static ITestEntityModel Transform(ITestEntityModel model, ITestEntityDataContract dc)
		{
			if(dc is RootEntityDataContract)
			{
				model = Transform((RootEntityModel)model, (RootEntityDataContract)dc);
			}
			else if(dc is AggregatedEntityDataContract)
			{
				model = Transform((AggregatedEntityModel)model, (AggregatedEntityDataContract)dc);
			}
			return model;
		}
		/// <summary>
		/// Returns null when the model is null or is neither a RootEntityModel nor an
		/// AggregatedEntityModel.
		/// </summary>
		public static ITestEntityDataContract Transform(ITestEntityModel model)
		{
			ITestEntityDataContract dc = null;
			if(model is RootEntityModel)
			{
				dc = Transform((RootEntityModel)model);
			}
			else if(model is AggregatedEntityModel)
			{
				dc = Transform((AggregatedEntityModel)model);
			}
			return dc;
		}
		/// <summary>
		/// Returns null rather than an empty list when there are no child nodes. Nodes whose value
		/// is neither model type are skipped, so the result can have fewer items than the input.
		/// For example, three nodes with one unknown type give two contracts.
		/// </summary>
		public static CustomListDataContract<ITestEntityDataContract> Transform(NodeBase<ITestEntityModelValueNode> models)
		{
			CustomListDataContract<ITestEntityDataContract> dataContracts = null;
			if(models != null && models.ChildNodesCount > 0)
			{
				dataContracts = new CustomListDataContract<ITestEntityDataContract>();
				dataContracts.Items = new CustomList<ITestEntityDataContract>();
				foreach(ITestEntityModelValueNode vNode in models)
				{
					if(vNode.Value is RootEntityModel)
					{
						dataContracts.Items.Add(Transform((RootEntityModel)vNode.Value));
					}
					else if(vNode.Value is AggregatedEntityModel)
					{
						dataContracts.Items.Add(Transform((AggregatedEntityModel)vNode.Value));
					}
				}
			}
			return dataContracts;
		}
		/// <summary>
		/// When the contracts are null or empty, the given list is returned as it is, and it may be
		/// null. Otherwise a null list is replaced by a new node. Each contract becomes a freshly
		/// built model that is added after the existing child nodes, none of which are removed
		/// here.
		/// </summary>
		public static NodeBase<ITestEntityModelValueNode> Transform(NodeBase<ITestEntityModelValueNode> list, CustomListDataContract<ITestEntityDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<ITestEntityModelValueNode>();
				}
				// Copies the contract's HasMoreEntities flag so the node list shows that the
				// service has more entities to return.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				foreach(ITestEntityDataContract dc in dcs.Items)
				{
					if(dc is RootEntityDataContract)
					{
						// Each branch builds a new model of the matching concrete type before
						// filling it. Contracts of any other type add no node.
						list.AddChildNode(new ITestEntityModelValueNode(Transform(new RootEntityModel(), (RootEntityDataContract)dc)));
					}
					else if(dc is AggregatedEntityDataContract)
					{
						list.AddChildNode(new ITestEntityModelValueNode(Transform(new AggregatedEntityModel(), (AggregatedEntityDataContract)dc)));
					}
				}
			}
			return list;
		}
	}
}
