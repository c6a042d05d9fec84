/*
 * Converts between service data contracts and MVC model objects for three entity kinds, in one
 * part of a static partial adapter. NonPersistableEntity create contracts are copied into models
 * field by field, and each field's OriginalValue is set to its new Value so the loaded data
 * becomes the baseline. Lists of these models are merged into an existing node tree, matched by
 * InternalUID. SimpleGen2Entity and IndexEntity model collections are split into the new, existing
 * and deleted groups of a CUD list contract for a service call. CUD lists coming back are merged
 * into node lists by ModelsAdapterHelper.TransformLists, which calls back into this class's
 * Transform overloads.
 */
using System.Collections.Generic;
using System.Linq;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.ModelTests.Models
{
public static partial class ModelTestsModelsAdapter
{

	/// <summary>
	/// Transform NonPersistableEntity contract into model.
	/// </summary>
	/// <param name="dc">DataContract for NonPersistableEntity model.</param>
	/// <returns>Model for NonPersistableEntity entity.</returns>
	public static NonPersistableEntityModel Transform(
			NonPersistableEntityModel model,
			NonPersistableEntityCreateDataContract dc)
	{
		// A null contract returns the passed model untouched, which may itself be null.
		if (dc != null)
		{
			// A new model is built only when none is passed; otherwise the given instance is
			// overwritten in place, so holders of that reference see the new values.
			if (model == null)
			{
				model = new NonPersistableEntityModel();
			}
		
			model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Copying Value into OriginalValue right after each assignment resets the baseline
				// for every field to what the contract held.
				model.Id.OriginalValue = model.Id.Value;
				model.TextAtt.Value = dc.TextAtt;
				model.TextAtt.OriginalValue = model.TextAtt.Value;
				model.TextAtt2.Value = dc.TextAtt2;
				model.TextAtt2.OriginalValue = model.TextAtt2.Value;
				model.IntegerAtt.Value = dc.IntegerAtt;
				model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
				model.DecimalAtt.Value = dc.DecimalAtt;
				model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
				model.BooleanAtt.Value = dc.BooleanAtt;
				model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
				model.DateAtt.Value = dc.DateAtt;
				model.DateAtt.OriginalValue = model.DateAtt.Value;
			// A null child list in the contract leaves the model's existing CompositionZero2Many
			// untouched rather than clearing it.
			if (dc.CompositionZero2Many != null)
			{
				// This reuses the list overload below, so existing child models are updated in
				// place and only unseen InternalUIDs are added.
				model.CompositionZero2Many.Value = Transform(model.CompositionZero2Many.Value, dc.CompositionZero2Many);
				model.CompositionZero2Many.OriginalValue = model.CompositionZero2Many.Value;
			}
		}

		return model;
	}

	/// <summary>
	/// Transform list of NonPersistableEntity into a node of model types
	/// </summary>
	public static NodeBase<NonPersistableEntityModelValueNode> Transform(
		NodeBase<NonPersistableEntityModelValueNode> list,
		CustomListDataContract<NonPersistableEntityCreateDataContract> dcs)
	{
		// A null or empty contract list returns the input list as is, possibly null; existing
		// nodes are never removed and HasMoreChildNodes is left unchanged.
		if (dcs != null && dcs.Count > 0)
		{
			if (list == null)
			{
				list = new NodeBase<NonPersistableEntityModelValueNode>();
			}

			list.HasMoreChildNodes = dcs.HasMoreEntities;

			// ToDictionary throws if two existing nodes share an InternalUID.
			var keysToModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

			foreach (var dc in dcs.Items)
			{
				NonPersistableEntityModel model;
				// Example: existing UIDs A and B with incoming A and C update A in place, append
				// C, and keep B. Recording C in the lookup makes a repeated C later in the same
				// batch update instead of adding twice.
				if (!keysToModels.ContainsKey(dc.InternalUID))
				{
					// The cast selects the single-model overload and makes it allocate a fresh
					// model.
					model = Transform((NonPersistableEntityModel) null, dc);

					list.AddChildNode(new NonPersistableEntityModelValueNode(model));
					keysToModels.Add(dc.InternalUID, model);
				}
				else
				{
					Transform(keysToModels[dc.InternalUID], dc);
				}
			}
		}

		return list;
	}

	/// <summary>
	/// Transform a list of SimpleGen2Entity models into a CUD list for web service call.
	/// </summary>
	public static SimpleGen2EntityCUDListDataContract TransformToCUDList(SimpleGen2EntityModelValueNodeCollectionValueNode model)
	{
		// dcList is created lazily, so a model with no entries and no removals yields null instead
		// of an empty contract.
		SimpleGen2EntityCUDListDataContract dcList = null;
		if (model != null)
		{
			
			if (model.HasValue)
			{
				foreach (var node in model.Value)
				{
					// A missing Id, or an Id of zero or less, marks the entity as new. Example:
					// Ids null, 0 and 7 give two create contracts and one update contract.
					if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
					{
						if (dcList == null)
						{
							dcList = new SimpleGen2EntityCUDListDataContract();
						}
						// The wrapper and its Items collection are created together on first use.
						if (dcList.NewEntities == null)
						{
							dcList.NewEntities = new CustomListDataContract<SimpleGen2EntityCreateDataContract>();
							dcList.NewEntities.Items = new CustomList<SimpleGen2EntityCreateDataContract>();
						}

						dcList.NewEntities.Add(TransformToCreate(node.Value));

					}
					else
					{
						if (dcList == null)
						{
							dcList = new SimpleGen2EntityCUDListDataContract();
						}
						if (dcList.ExistingEntities == null)
						{
							dcList.ExistingEntities = new CustomListDataContract<SimpleGen2EntityUpdateDataContract>();
							dcList.ExistingEntities.Items = new CustomList<SimpleGen2EntityUpdateDataContract>();
						}

						dcList.ExistingEntities.Add(TransformToUpdate(node.Value));

					}



				}
			}

			// Removed ids are sent as deletions even when the collection itself has no value.
			if (model.RemovedIds != null && model.RemovedIds.Count > 0)
			{
				if (dcList == null)
				{
					dcList = new SimpleGen2EntityCUDListDataContract();
				}
				if (dcList.DeletedEntities == null)
				{
					dcList.DeletedEntities = new CustomListDataContract<long>();
					dcList.DeletedEntities.Items = new CustomList<long>();
				}

				foreach (var id in model.RemovedIds)
				{
					dcList.DeletedEntities.Add(id);
				}
			}


		}

		return dcList;
	}

	/// <summary>
	/// Take list of SimpleGen2Entity models from WS call and transform them into model list, preserving existing models.
	/// </summary>
	/// <param name="list">Source model list to be transformed into</param>
	/// <param name="dc">List of service contract SimpleGen2Entity models</param>
	public static NodeBase<SimpleGen2EntityModelValueNode> Transform(
		NodeBase<SimpleGen2EntityModelValueNode> list,
		SimpleGen2EntityCUDListDataContract dc)
	{
		// The two lambdas let the generic helper reach this class's Transform overloads for
		// SimpleGen2Entity models and contracts; a fresh empty NodeBase is passed alongside the
		// existing list.
		return ModelsAdapterHelper.TransformLists<SimpleGen2EntityCUDListDataContract, SimpleGen2EntityCreateDataContract, SimpleGen2EntityUpdateDataContract, SimpleGen2EntityModelValueNode, SimpleGen2EntityModel>(
			dc,
			list,
			new NodeBase<SimpleGen2EntityModelValueNode>(),
			(m, d) => Transform(m, d),
			(m, d) => Transform(m, d)
			);
	}
	/// <summary>
	/// Transform a list of IndexEntity models into a CUD list for web service call.
	/// </summary>
	public static IndexEntityCUDListDataContract TransformToCUDList(IndexEntityModelValueNodeCollectionValueNode model)
	{
		// Same lazy null-until-needed rule as the SimpleGen2Entity version.
		IndexEntityCUDListDataContract dcList = null;
		if (model != null)
		{
			
			if (model.HasValue)
			{
				foreach (var node in model.Value)
				{
					// Ids that are absent or not positive go to NewEntities, and positive ones go
					// to ExistingEntities.
					if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
					{
						if (dcList == null)
						{
							dcList = new IndexEntityCUDListDataContract();
						}
						if (dcList.NewEntities == null)
						{
							dcList.NewEntities = new CustomListDataContract<IndexEntityCreateDataContract>();
							dcList.NewEntities.Items = new CustomList<IndexEntityCreateDataContract>();
						}

						dcList.NewEntities.Add(TransformToCreate(node.Value));

					}
					else
					{
						if (dcList == null)
						{
							dcList = new IndexEntityCUDListDataContract();
						}
						if (dcList.ExistingEntities == null)
						{
							dcList.ExistingEntities = new CustomListDataContract<IndexEntityUpdateDataContract>();
							dcList.ExistingEntities.Items = new CustomList<IndexEntityUpdateDataContract>();
						}

						dcList.ExistingEntities.Add(TransformToUpdate(node.Value));

					}



				}
			}

			// Deletions are collected independently of the new/existing split above.
			if (model.RemovedIds != null && model.RemovedIds.Count > 0)
			{
				if (dcList == null)
				{
					dcList = new IndexEntityCUDListDataContract();
				}
				if (dcList.DeletedEntities == null)
				{
					dcList.DeletedEntities = new CustomListDataContract<long>();
					dcList.DeletedEntities.Items = new CustomList<long>();
				}

				foreach (var id in model.RemovedIds)
				{
					dcList.DeletedEntities.Add(id);
				}
			}


		}

		// Null here means there is nothing to create, update or delete.
		return dcList;
	}

	/// <summary>
	/// Take list of IndexEntity models from WS call and transform them into model list, preserving existing models.
	/// </summary>
	/// <param name="list">Source model list to be transformed into</param>
	/// <param name="dc">List of service contract IndexEntity models</param>
	public static NodeBase<IndexEntityModelValueNode> Transform(
		NodeBase<IndexEntityModelValueNode> list,
		IndexEntityCUDListDataContract dc)
	{
		// The merge is delegated to the shared helper with the IndexEntity type arguments and this
		// class's Transform overloads as callbacks.
		return ModelsAdapterHelper.TransformLists<IndexEntityCUDListDataContract, IndexEntityCreateDataContract, IndexEntityUpdateDataContract, IndexEntityModelValueNode, IndexEntityModel>(
			dc,
			list,
			new NodeBase<IndexEntityModelValueNode>(),
			(m, d) => Transform(m, d),
			(m, d) => Transform(m, d)
			);
	}

}


}
