/*
 * Converts grand-child entity and message-from-DB result set models to and from service data
 * contracts. In the model-to-contract direction, a field is copied only when its wrapper exists
 * and reports a value, and the list overloads convert each child node of a tree node. In the
 * contract-to-model direction, each field's Value is written and then copied into OriginalValue,
 * so the two match after loading. The list overloads in that direction merge contracts into an
 * existing node by InternalUID. Null or empty input gives null, or gives back the passed list as
 * it was.
 */
using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;

namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
    {
		/// <summary>
		/// Returns null for a null model. InternalUID is copied every time. Name, Id and
		/// ChildEntityChildrenId are copied only when their wrapper is non-null and HasValue, so
		/// unset fields keep the contract's defaults. Id is read through Value.Value, one level
		/// deeper than Name.
		/// </summary>
		public static GrandChildEntityDataContract Transform(GrandChildEntityModel model)
        {
			GrandChildEntityDataContract dc = null;
            if (model != null)
            {
				dc = new GrandChildEntityDataContract();
                if (model != null)
                {
					dc.InternalUID = model.InternalUID;
                }
				if (model.Name != null && model.Name.HasValue)
                {
					dc.Name = model.Name.Value;
                }
				if (model.Id != null && model.Id.HasValue)
                {
					dc.Id = model.Id.Value.Value;
                }
				if (model.ChildEntityChildrenId != null && model.ChildEntityChildrenId.HasValue)
                {
					dc.ChildEntityChildrenId = model.ChildEntityChildrenId.Value;
                }
				// Only this general contract gets audit data filled from the model; the create and
				// update conversions below skip this step.
				ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

		/// <summary>
		/// Converts each child node's Value in node order. A null node, or one with no child nodes,
		/// returns null rather than an empty list, so callers must check for null before reading
		/// Items.
		/// </summary>
		public static CustomListDataContract<GrandChildEntityDataContract> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode> models)
        {
			CustomListDataContract<GrandChildEntityDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
				dc = new CustomListDataContract<GrandChildEntityDataContract>();
				dc.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<GrandChildEntityDataContract>();
                foreach (var model in models.ChildNodes)
                {
					dc.Items.Add(Transform(model.Value));
                }
            }
            return dc;
        }

		/// <summary>
		/// Uses the same field rules as Transform for the general contract, but adds no audit data.
		/// </summary>
		public static GrandChildEntityCreateDataContract TransformToCreate(GrandChildEntityModel model)
        {
			GrandChildEntityCreateDataContract dc = null;
            if (model != null)
            {
				dc = new GrandChildEntityCreateDataContract();
                if (model != null)
                {
					dc.InternalUID = model.InternalUID;
                }
				if (model.Name != null && model.Name.HasValue)
                {
					dc.Name = model.Name.Value;
                }
				if (model.Id != null && model.Id.HasValue)
                {
					dc.Id = model.Id.Value.Value;
                }
				if (model.ChildEntityChildrenId != null && model.ChildEntityChildrenId.HasValue)
                {
					dc.ChildEntityChildrenId = model.ChildEntityChildrenId.Value;
                }
            }
            return dc;
        }

		/// <summary>
		/// Converts each child node in order using TransformToCreate. As with the other list
		/// overloads, it returns null when there are no child nodes.
		/// </summary>
		public static CustomListDataContract<GrandChildEntityCreateDataContract> TransformToCreate(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode> models)
        {
			CustomListDataContract<GrandChildEntityCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
				dc = new CustomListDataContract<GrandChildEntityCreateDataContract>();
				dc.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<GrandChildEntityCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
					dc.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dc;
        }

		/// <summary>
		/// Uses the same field rules as the create conversion, plus VersionNumber. VersionNumber is
		/// copied only when set and is unwrapped through Value.Value like Id.
		/// </summary>
		public static GrandChildEntityUpdateDataContract TransformToUpdate(GrandChildEntityModel model)
        {
			GrandChildEntityUpdateDataContract dc = null;
            if (model != null)
            {
				dc = new GrandChildEntityUpdateDataContract();
                if (model != null)
                {
					dc.InternalUID = model.InternalUID;
                }
				if (model.Name != null && model.Name.HasValue)
                {
					dc.Name = model.Name.Value;
                }
				if (model.Id != null && model.Id.HasValue)
                {
					dc.Id = model.Id.Value.Value;
                }
				if (model.ChildEntityChildrenId != null && model.ChildEntityChildrenId.HasValue)
                {
					dc.ChildEntityChildrenId = model.ChildEntityChildrenId.Value;
                }
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
					dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

		/// <summary>
		/// Converts each child node in order using TransformToUpdate, and returns null when there
		/// are no child nodes.
		/// </summary>
		public static CustomListDataContract<GrandChildEntityUpdateDataContract> TransformToUpdate(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode> models)
        {
			CustomListDataContract<GrandChildEntityUpdateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
				dc = new CustomListDataContract<GrandChildEntityUpdateDataContract>();
				dc.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<GrandChildEntityUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
					dc.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dc;
        }

		/// <summary>
		/// Fills the given model, or a new one if it is null, from the contract. A null contract
		/// returns the model argument untouched, which may be null. InternalUID and Id are always
		/// overwritten. Name and ChildEntityChildrenId are overwritten only when the contract's
		/// value is non-null, so a null there keeps the model's current value. Each OriginalValue
		/// is set from the value just written.
		/// </summary>
		public static GrandChildEntityModel Transform(GrandChildEntityModel model, GrandChildEntityDataContract dc)
        {
            if (dc != null)
            {
				if (model == null)
                {
					model = new GrandChildEntityModel();
                }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Name != null)
                {
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
                }
				if (dc.ChildEntityChildrenId != null)
                {
					model.ChildEntityChildrenId.Value = dc.ChildEntityChildrenId;
					model.ChildEntityChildrenId.OriginalValue = model.ChildEntityChildrenId.Value;
                }
				// Audit fields come across only for this general contract, not for the create or
				// update variants.
				ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

		/// <summary>
		/// Merges contracts into the node's children. For example, if the list holds A and B and
		/// the contracts hold B and C, then B is updated in place, C is appended, and A stays,
		/// giving A, B, C. If the contracts are null or empty, nothing is changed,
		/// HasMoreChildNodes included, and a null list stays null.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode> list, CustomListDataContract<GrandChildEntityDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
					list = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The existing children must have distinct InternalUIDs, or ToDictionary throws.
				// The dictionary holds the same model objects as the nodes, so updating through it
				// changes the nodes.
				var dictModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
                {
                    if (!dictModels.ContainsKey(dc.InternalUID))
                    {
						var model = Transform(null, dc);
						list.AddChildNode(new GrandChildEntityModelValueNode(model));
						// Registering the new model here means a later contract in the same batch
						// with this InternalUID updates this model instead of adding a second
						// node.
						dictModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
						// The return value is ignored because the model is changed in place.
						Transform(dictModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

		/// <summary>
		/// Same as the general contract-to-model mapping, but with no audit fill.
		/// </summary>
		public static GrandChildEntityModel Transform(GrandChildEntityModel model, GrandChildEntityCreateDataContract dc)
        {
            if (dc != null)
            {
				if (model == null)
                {
					model = new GrandChildEntityModel();
                }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Name != null)
                {
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
                }
				if (dc.ChildEntityChildrenId != null)
                {
					model.ChildEntityChildrenId.Value = dc.ChildEntityChildrenId;
					model.ChildEntityChildrenId.OriginalValue = model.ChildEntityChildrenId.Value;
                }
            }
            return model;
        }

		/// <summary>
		/// Same merge as for general contracts: match by InternalUID, update matches, append the
		/// rest, and copy HasMoreEntities into HasMoreChildNodes.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode> list, CustomListDataContract<GrandChildEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
					list = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var dictModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
                {
                    if (!dictModels.ContainsKey(dc.InternalUID))
                    {
						var model = Transform(null, dc);
						list.AddChildNode(new GrandChildEntityModelValueNode(model));
						dictModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
						Transform(dictModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

		/// <summary>
		/// Same as the general mapping, without audit, plus VersionNumber. VersionNumber is written
		/// on every call, whether or not the contract holds a meaningful value.
		/// </summary>
		public static GrandChildEntityModel Transform(GrandChildEntityModel model, GrandChildEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
				if (model == null)
                {
					model = new GrandChildEntityModel();
                }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Name != null)
                {
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
                }
				if (dc.ChildEntityChildrenId != null)
                {
					model.ChildEntityChildrenId.Value = dc.ChildEntityChildrenId;
					model.ChildEntityChildrenId.OriginalValue = model.ChildEntityChildrenId.Value;
                }
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

		/// <summary>
		/// Same InternalUID merge, using the update-contract mapping for each item.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode> list, CustomListDataContract<GrandChildEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
					list = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GrandChildEntityModelValueNode>();
                }
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var dictModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
                {
                    if (!dictModels.ContainsKey(dc.InternalUID))
                    {
						var model = Transform(null, dc);
						list.AddChildNode(new GrandChildEntityModelValueNode(model));
						dictModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
						Transform(dictModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

		/// <summary>
		/// Returns null for a null model. Only InternalUID and, when set, Message are copied; no
		/// audit data is added.
		/// </summary>
		public static MessageFromDBQueryResultSetDataContract Transform(MessageFromDBQueryResultSetModel model)
        {
			MessageFromDBQueryResultSetDataContract dc = null;
            if (model != null)
            {
				dc = new MessageFromDBQueryResultSetDataContract();
                if (model != null)
                {
					dc.InternalUID = model.InternalUID;
                }
				if (model.Message != null && model.Message.HasValue)
                {
					dc.Message = model.Message.Value;
                }
            }
            return dc;
        }

		/// <summary>
		/// Converts each child node's Value in order. A null node, or one without child nodes,
		/// returns null.
		/// </summary>
		public static CustomListDataContract<MessageFromDBQueryResultSetDataContract> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MessageFromDBQueryResultSetModelValueNode> models)
        {
			CustomListDataContract<MessageFromDBQueryResultSetDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
				dc = new CustomListDataContract<MessageFromDBQueryResultSetDataContract>();
				dc.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<MessageFromDBQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
					dc.Items.Add(Transform(model.Value));
                }
            }
            return dc;
        }
	}
}
