/*
 * Converts ChildEntityListModel objects to and from service data contracts. The model-to-contract
 * methods come in three kinds: full, create and update. Each kind has a single-model form and a
 * tree form, and the tree form converts the value of each child node of a NodeBase with the
 * single-model form. Going the other way, the single form fills or creates a model and sets each
 * copied property's OriginalValue to its new Value. The list form merges incoming contracts into
 * an existing node tree by InternalUID, and reuses the single form for both new and existing
 * items.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Runtime.CompilerServices;
using AlraBex.Services.Contracts.Test;


namespace AlraBex.Mvc.Test.Models {
	public static partial class TestModelsAdapter {
		#region Model to EntityDataContract

		/// <summary>
		/// Returns null for a null model. Otherwise it copies InternalUID, Children, and each
		/// property that is non-null and has a value; a contract field stays at its default when
		/// the model property is unset. Id needs a second .Value to reach what is held in the
		/// property's Value. Audit data is filled from the model as the last step.
		/// </summary>
		public static ChildEntityListDataContract Transform(
		ChildEntityListModel model) {

			ChildEntityListDataContract dc = null;

			if (model != null) {

				// create contract!
				dc = new ChildEntityListDataContract();
				if (model != null) {
					dc.InternalUID = model.InternalUID;
				}

				if (model.Children != null) {
					dc.Children = TransformToCUDList(model.Children);
				}
				if (model.Name != null && model.Name.HasValue) {
					dc.Name = model.Name.Value;
				}
				if (model.Id != null && model.Id.HasValue) {
					dc.Id = model.Id.Value.Value;
				}
				if (model.ParentId != null && model.ParentId.HasValue) {
					dc.ParentId = model.ParentId.Value;
				}
				if (model.RootEntityListCompositionId != null && model.RootEntityListCompositionId.HasValue) {
					dc.RootEntityListCompositionId = model.RootEntityListCompositionId.Value;
				}
				if (model.RootEntityWithSingleCompositionListCompositionId != null && model.RootEntityWithSingleCompositionListCompositionId.HasValue) {
					dc.RootEntityWithSingleCompositionListCompositionId = model.RootEntityWithSingleCompositionListCompositionId.Value;
				}
				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}

		#region List<Model> to CustomListDataContract<EntityDataContract>

		/// <summary>
		/// Yields null, not an empty list, when the node is null or has no child nodes. Otherwise
		/// it builds one contract per child node, in ChildNodes order. A node whose Value is null
		/// passes null to Add, because the single-model Transform returns null for it.
		/// </summary>
		public static CustomListDataContract<ChildEntityListDataContract> Transform(
			NodeBase<ChildEntityListModelValueNode> models) {

			CustomListDataContract<ChildEntityListDataContract> listDCs = null;

			if (models != null && models.HasChildNodes) {
				listDCs = new CustomListDataContract<ChildEntityListDataContract>();
				listDCs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ChildEntityListDataContract>();

				foreach (ChildEntityListModelValueNode node in models.ChildNodes) {
					listDCs.Items.Add(Transform(node.Value));
				}
			}
			return listDCs;
		}
		#endregion

		/// <summary>
		/// Copies the same fields as the full Transform, but into a create contract and without the
		/// audit fill step.
		/// </summary>
		public static ChildEntityListCreateDataContract TransformToCreate(
		ChildEntityListModel model) {

			ChildEntityListCreateDataContract dc = null;

			if (model != null) {

				// create contract!
				dc = new ChildEntityListCreateDataContract();
				if (model != null) {
					dc.InternalUID = model.InternalUID;
				}

				if (model.Children != null) {
					dc.Children = TransformToCUDList(model.Children);
				}
				if (model.Name != null && model.Name.HasValue) {
					dc.Name = model.Name.Value;
				}
				if (model.Id != null && model.Id.HasValue) {
					dc.Id = model.Id.Value.Value;
				}
				if (model.ParentId != null && model.ParentId.HasValue) {
					dc.ParentId = model.ParentId.Value;
				}
				if (model.RootEntityListCompositionId != null && model.RootEntityListCompositionId.HasValue) {
					dc.RootEntityListCompositionId = model.RootEntityListCompositionId.Value;
				}
				if (model.RootEntityWithSingleCompositionListCompositionId != null && model.RootEntityWithSingleCompositionListCompositionId.HasValue) {
					dc.RootEntityWithSingleCompositionListCompositionId = model.RootEntityWithSingleCompositionListCompositionId.Value;
				}
			}

			return dc;
		}

		#region List<Model> to CustomListDataContract<EntityDataContract>

		/// <summary>
		/// Tree form of TransformToCreate; it follows the same null-on-empty rule and node order as
		/// the full-contract tree form.
		/// </summary>
		public static CustomListDataContract<ChildEntityListCreateDataContract> TransformToCreate(
			NodeBase<ChildEntityListModelValueNode> models) {

			CustomListDataContract<ChildEntityListCreateDataContract> listDCs = null;

			if (models != null && models.HasChildNodes) {
				listDCs = new CustomListDataContract<ChildEntityListCreateDataContract>();
				listDCs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ChildEntityListCreateDataContract>();

				foreach (ChildEntityListModelValueNode node in models.ChildNodes) {
					listDCs.Items.Add(TransformToCreate(node.Value));
				}
			}
			return listDCs;
		}
		#endregion

		/// <summary>
		/// Copies the same fields as the create form plus VersionNumber, which, like Id, is
		/// unwrapped twice. If VersionNumber is null or has no value, the contract's default is
		/// left in place.
		/// </summary>
		public static ChildEntityListUpdateDataContract TransformToUpdate(
		ChildEntityListModel model) {

			ChildEntityListUpdateDataContract dc = null;

			if (model != null) {

				// create contract!
				dc = new ChildEntityListUpdateDataContract();
				if (model != null) {
					dc.InternalUID = model.InternalUID;
				}

				if (model.Children != null) {
					dc.Children = TransformToCUDList(model.Children);
				}
				if (model.Name != null && model.Name.HasValue) {
					dc.Name = model.Name.Value;
				}
				if (model.Id != null && model.Id.HasValue) {
					dc.Id = model.Id.Value.Value;
				}
				if (model.ParentId != null && model.ParentId.HasValue) {
					dc.ParentId = model.ParentId.Value;
				}
				if (model.RootEntityListCompositionId != null && model.RootEntityListCompositionId.HasValue) {
					dc.RootEntityListCompositionId = model.RootEntityListCompositionId.Value;
				}
				if (model.RootEntityWithSingleCompositionListCompositionId != null && model.RootEntityWithSingleCompositionListCompositionId.HasValue) {
					dc.RootEntityWithSingleCompositionListCompositionId = model.RootEntityWithSingleCompositionListCompositionId.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue) {
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}

			return dc;
		}

		#region List<Model> to CustomListDataContract<EntityDataContract>

		/// <summary>
		/// Tree form of TransformToUpdate; it returns null for a null or childless node.
		/// </summary>
		public static CustomListDataContract<ChildEntityListUpdateDataContract> TransformToUpdate(
			NodeBase<ChildEntityListModelValueNode> models) {

			CustomListDataContract<ChildEntityListUpdateDataContract> listDCs = null;

			if (models != null && models.HasChildNodes) {
				listDCs = new CustomListDataContract<ChildEntityListUpdateDataContract>();
				listDCs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ChildEntityListUpdateDataContract>();

				foreach (ChildEntityListModelValueNode node in models.ChildNodes) {
					listDCs.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return listDCs;
		}
		#endregion
		#endregion

		#region EntityDataContract to Model

		/// <summary>
		/// Returns the given model untouched, possibly null, when dc is null. Otherwise it creates
		/// the model if needed and copies InternalUID and Id unconditionally. Every other property
		/// is copied only when the contract value is non-null, so a null contract field keeps
		/// whatever the model already held. Each copied property gets OriginalValue set to the new
		/// Value, so the two match right after loading.
		/// </summary>
		public static ChildEntityListModel Transform(ChildEntityListModel model, ChildEntityListDataContract dc) {

			if (dc != null) {
				// create Model if it doesn't exist
				if (model == null) {
					model = new ChildEntityListModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				/* [ModelPropertySetter] */
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Children != null) {
					// Children are merged through a two-argument Transform overload with the
					// current child value passed in, rather than replaced by a fresh object.
					model.Children.Value = Transform(model.Children.Value, dc.Children);
					/* [ModelPropertySetter] */
					model.Children.OriginalValue = model.Children.Value;
				}
				if (dc.Name != null) {
					model.Name.Value = dc.Name;
					/* [ModelPropertySetter] */
					model.Name.OriginalValue = model.Name.Value;
				}
				if (dc.ParentId != null) {
					model.ParentId.Value = dc.ParentId;
					/* [ModelPropertySetter] */
					model.ParentId.OriginalValue = model.ParentId.Value;
				}
				if (dc.RootEntityListCompositionId != null) {
					model.RootEntityListCompositionId.Value = dc.RootEntityListCompositionId;
					/* [ModelPropertySetter] */
					model.RootEntityListCompositionId.OriginalValue = model.RootEntityListCompositionId.Value;
				}
				if (dc.RootEntityWithSingleCompositionListCompositionId != null) {
					model.RootEntityWithSingleCompositionListCompositionId.Value = dc.RootEntityWithSingleCompositionListCompositionId;
					/* [ModelPropertySetter] */
					model.RootEntityWithSingleCompositionListCompositionId.OriginalValue = model.RootEntityWithSingleCompositionListCompositionId.Value;
				}
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}
		#endregion

		#region List<EntityDataContract> to ModelValueNode
		
		/// <summary>
		/// Merges contracts into an existing node tree keyed by InternalUID. If dcs is null or
		/// empty, list is returned as passed, even when null, and HasMoreChildNodes is left
		/// unchanged. Existing nodes that are absent from dcs are kept; this method never removes a
		/// node.
		/// </summary>
		public static NodeBase<ChildEntityListModelValueNode> Transform(NodeBase<ChildEntityListModelValueNode> list, CustomListDataContract<ChildEntityListDataContract> dcs) {

			if (dcs != null && dcs.Count > 0) {
				// create Model Nodes if it doesn't exist
				if (list == null) {
					list = new NodeBase<ChildEntityListModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing nodes share an InternalUID.
				var indexed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				ChildEntityListModel newModel;
				// Example: list holds A and dcs carries A, B, B. A is updated in place, and B is
				// created and appended. The second B then finds the freshly indexed entry and is
				// merged into that same model instead of adding a duplicate node.
				foreach (var dc in dcs.Items) {

					if (!indexed.ContainsKey(dc.InternalUID)) {
						// new item -> create it

						newModel = Transform(null, dc);
						list.AddChildNode(new ChildEntityListModelValueNode(newModel));
						// Indexing the new model lets a later contract with the same InternalUID
						// update it rather than append a second node.
						indexed.Add(dc.InternalUID, newModel);

					} else {
						// always transform; it may have changes
						Transform(indexed[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		#endregion
	}
}
