/*
 * Maps between the MVC tree models and the service data contracts for in-table segmentation,
 * composition entity 1 and join query injection records. Model-to-contract methods build a new
 * contract, and return null for a null model or a tree with no children. Contract-to-model methods
 * fill the given model, or a new one if none is given, and set each field's Value and
 * OriginalValue to the incoming value. The list overloads merge contracts into a node tree by
 * InternalUID: existing models are updated in place and unknown ones are appended as new child
 * nodes.
 */
using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts.Test;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
	{
		/// <summary>
		/// Merges a batch of create contracts into the tree and returns the same tree, or a new one
		/// if the tree was null.
		/// </summary>
		public static NodeBase<InTableSegmentationModelValueNode> Transform(NodeBase<InTableSegmentationModelValueNode> list, CustomListDataContract<InTableSegmentationCreateDataContract> dcs)
		{
			// A null or empty batch leaves the tree untouched, so a null list comes back as null
			// and HasMoreChildNodes is not reset.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<InTableSegmentationModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The index is built once from the current children. ToDictionary throws if two
				// existing nodes share an InternalUID.
				Dictionary<Guid, InTableSegmentationModel> existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				InTableSegmentationModel model;
				foreach (var dc in dcs.Items)
				{
					if (!existingItems.ContainsKey(dc.InternalUID))
					{
						model = Transform((InTableSegmentationModel)null, dc);
						list.AddChildNode(new InTableSegmentationModelValueNode(model));
						// The new model goes into the index so a repeated InternalUID later in the
						// same batch updates it instead of adding a second node. For example, a
						// batch with UIDs A, B, A ends with two nodes, and the second A overwrites
						// the first A's fields.
						existingItems.Add(dc.InternalUID, model);
					}
					else
					{
						// The existing model is changed in place, so its node keeps its position
						// and any references to it see the new values.
						Transform(existingItems[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Loads an update contract into a model. Setting OriginalValue right after Value makes the
		/// loaded value the recorded original for each field.
		/// </summary>
		public static InTableSegmentationModel Transform(InTableSegmentationModel model, InTableSegmentationUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new InTableSegmentationModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.JoinAttribute.Value = dc.JoinAttribute;
				model.JoinAttribute.OriginalValue = model.JoinAttribute.Value;
				model.RequiredAttribute.Value = dc.RequiredAttribute;
				model.RequiredAttribute.OriginalValue = model.RequiredAttribute.Value;
				// A null NullableAttribute leaves that field's Value and OriginalValue unchanged
				// on an existing model, so stale values can remain after an update.
				if (dc.NullableAttribute != null)
				{
					model.NullableAttribute.Value = dc.NullableAttribute;
					model.NullableAttribute.OriginalValue = model.NullableAttribute.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Follows the same merge as the create-contract overload, but each item is applied through
		/// the update-contract mapping above.
		/// </summary>
		public static NodeBase<InTableSegmentationModelValueNode> Transform(NodeBase<InTableSegmentationModelValueNode> list, CustomListDataContract<InTableSegmentationUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<InTableSegmentationModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, InTableSegmentationModel> existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				InTableSegmentationModel model;
				foreach (var dc in dcs.Items)
				{
					if (!existingItems.ContainsKey(dc.InternalUID))
					{
						model = Transform((InTableSegmentationModel)null, dc);
						list.AddChildNode(new InTableSegmentationModelValueNode(model));
						existingItems.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(existingItems[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Builds the plain contract from a model and copies audit data through
		/// ModelHelper.FillAuditData.
		/// </summary>
		public static CompositionEntity1DataContract Transform(CompositionEntity1Model model)
		{
			CompositionEntity1DataContract dc = null;
			if (model != null)
			{
				dc = new CompositionEntity1DataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// Id is copied only when the wrapper exists and holds a value. Otherwise dc.Id
				// keeps the contract's default.
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when there are no children. Items follow child
		/// order, and a node whose Value is null adds a null item.
		/// </summary>
		public static CustomListDataContract<CompositionEntity1DataContract> Transform(NodeBase<CompositionEntity1ModelValueNode> models)
		{
			CustomListDataContract<CompositionEntity1DataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompositionEntity1DataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity1DataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// The create contract carries only InternalUID and Id, with no version number or audit
		/// data.
		/// </summary>
		public static CompositionEntity1CreateDataContract TransformToCreate(CompositionEntity1Model model)
		{
			CompositionEntity1CreateDataContract dc = null;
			if (model != null)
			{
				dc = new CompositionEntity1CreateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
			}
			return dc;
		}

		public static CustomListDataContract<CompositionEntity1CreateDataContract> TransformToCreate(NodeBase<CompositionEntity1ModelValueNode> models)
		{
			CustomListDataContract<CompositionEntity1CreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompositionEntity1CreateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity1CreateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// The update contract adds VersionNumber to InternalUID and Id. When the model's version
		/// has no value, the contract keeps its default.
		/// </summary>
		public static CompositionEntity1UpdateDataContract TransformToUpdate(CompositionEntity1Model model)
		{
			CompositionEntity1UpdateDataContract dc = null;
			if (model != null)
			{
				dc = new CompositionEntity1UpdateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dc;
		}

		public static CustomListDataContract<CompositionEntity1UpdateDataContract> TransformToUpdate(NodeBase<CompositionEntity1ModelValueNode> models)
		{
			CustomListDataContract<CompositionEntity1UpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CompositionEntity1UpdateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompositionEntity1UpdateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Loads the plain contract into a model and then copies audit fields with
		/// ModelAdapterHelper.FillModelAudit. This is the only composition-entity mapping that
		/// touches audit data.
		/// </summary>
		public static CompositionEntity1Model Transform(CompositionEntity1Model model, CompositionEntity1DataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompositionEntity1Model();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// Merges plain composition contracts by InternalUID, with the same empty-batch and
		/// duplicate-UID behaviour as the segmentation merge.
		/// </summary>
		public static NodeBase<CompositionEntity1ModelValueNode> Transform(NodeBase<CompositionEntity1ModelValueNode> list, CustomListDataContract<CompositionEntity1DataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompositionEntity1ModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, CompositionEntity1Model> existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CompositionEntity1Model model;
				foreach (var dc in dcs.Items)
				{
					if (!existingItems.ContainsKey(dc.InternalUID))
					{
						model = Transform((CompositionEntity1Model)null, dc);
						list.AddChildNode(new CompositionEntity1ModelValueNode(model));
						existingItems.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(existingItems[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Sets only InternalUID and Id, so the VersionNumber and audit fields of an existing model
		/// are left as they were.
		/// </summary>
		public static CompositionEntity1Model Transform(CompositionEntity1Model model, CompositionEntity1CreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompositionEntity1Model();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
			}
			return model;
		}

		/// <summary>
		/// Merges create contracts by InternalUID. Existing nodes therefore get only their Id
		/// refreshed.
		/// </summary>
		public static NodeBase<CompositionEntity1ModelValueNode> Transform(NodeBase<CompositionEntity1ModelValueNode> list, CustomListDataContract<CompositionEntity1CreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompositionEntity1ModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, CompositionEntity1Model> existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CompositionEntity1Model model;
				foreach (var dc in dcs.Items)
				{
					if (!existingItems.ContainsKey(dc.InternalUID))
					{
						model = Transform((CompositionEntity1Model)null, dc);
						list.AddChildNode(new CompositionEntity1ModelValueNode(model));
						existingItems.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(existingItems[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Sets InternalUID, Id and VersionNumber, each with a matching OriginalValue. Audit fields
		/// are not touched.
		/// </summary>
		public static CompositionEntity1Model Transform(CompositionEntity1Model model, CompositionEntity1UpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CompositionEntity1Model();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Merges update contracts by InternalUID, so a matched model gets its version refreshed in
		/// place.
		/// </summary>
		public static NodeBase<CompositionEntity1ModelValueNode> Transform(NodeBase<CompositionEntity1ModelValueNode> list, CustomListDataContract<CompositionEntity1UpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CompositionEntity1ModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, CompositionEntity1Model> existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CompositionEntity1Model model;
				foreach (var dc in dcs.Items)
				{
					if (!existingItems.ContainsKey(dc.InternalUID))
					{
						model = Transform((CompositionEntity1Model)null, dc);
						list.AddChildNode(new CompositionEntity1ModelValueNode(model));
						existingItems.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(existingItems[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Builds the plain join contract and copies its audit data through
		/// ModelHelper.FillAuditData.
		/// </summary>
		public static JoinQueryInjectionDataContract Transform(JoinQueryInjectionModel model)
		{
			JoinQueryInjectionDataContract dc = null;
			if (model != null)
			{
				dc = new JoinQueryInjectionDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// Name is assigned from its Value directly, while Id below unwraps one more level.
				// A Name wrapper with no value leaves dc.Name at its default.
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
	}
}
