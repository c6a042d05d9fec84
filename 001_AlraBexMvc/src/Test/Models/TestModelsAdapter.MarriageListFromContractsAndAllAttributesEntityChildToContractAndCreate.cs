/*
 * Maps service data contracts to view models and back for the test models, as one part of the
 * partial TestModelsAdapter class. The three list Transform overloads merge a page of
 * marriage-list contracts into a NodeBase tree, keyed by InternalUID. Unknown keys get a new model
 * and child node, and known keys are refreshed in place through the matching per-item overload.
 * The per-item overloads copy each field into both Value and OriginalValue. The SaveChanges
 * methods go the other way, turning AllAttributesEntityChild models into full or create contracts
 * and copying only the fields that hold a value.
 */
namespace AlraBex.Mvc.Test.Models
	{
		using System.Linq;
		using System.Web;
		using Fenlalio.CommonLibrary.Common;
		using Fenlalio.CommonLibrary.Collections;
		using Fenlalio.CommonLibrary.MvcBase;
		using Fenlalio.CommonLibrary.MvcBase.Helpers;
		using Fenlalio.CommonLibrary.MvcLib.TreeModel;
		using Fenlalio.CommonLibrary.MvcLib.Models;
		using Fenlalio.CommonLibrary.SOA;
		
		using AlraBex.Services.Contracts.Test;
		public static partial class TestModelsAdapter
		{
			#region Query
			/// <summary>
			/// Merges query results into the given tree. A null or empty dcs returns list
			/// untouched, which may be null, and leaves HasMoreChildNodes unchanged. Otherwise a
			/// null list becomes a new root.
			/// </summary>
			public static NodeBase<MarriageListModelValueNode> Transform(NodeBase<MarriageListModelValueNode> list, CustomListDataContract<MarriageListDataContract> dcs)
			{
				if (dcs != null && dcs.Count > 0)
				{
					if (list == null)
					{
						list = new NodeBase<MarriageListModelValueNode>();
					}
					
					// Takes the contract's HasMoreEntities flag, so a caller paging results can
					// tell whether more entities exist.
					list.HasMoreChildNodes = dcs.HasMoreEntities;
					
					// Indexes the nodes already in the tree by InternalUID. LINQ ToDictionary
					// throws if two existing nodes share an InternalUID.
					var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
					
					MarriageListModel model;
					foreach (var dc in dcs.Items)
					{
						if (!existing.ContainsKey(dc.InternalUID))
						{
							// Passing null makes the per-item overload build a fresh model.
							model = TestModelsAdapter.Transform(null, dc);
							
							list.AddChildNode(new MarriageListModelValueNode(model));
							
							// Registers the new model so that a repeated InternalUID later in the
							// same batch updates this model instead of adding a second node.
							existing.Add(dc.InternalUID, model);
						}
						else
						{
							// The model is updated in place, so its node in the tree sees the
							// change without being replaced.
							TestModelsAdapter.Transform(existing[dc.InternalUID], dc);
						}
					}
				}
				
				return list;
			}
			#endregion Query

			#region Create
			/// <summary>
			/// Same merge as the query overload, but for create contracts, using the create
			/// per-item overload below.
			/// </summary>
			public static NodeBase<MarriageListModelValueNode> Transform(NodeBase<MarriageListModelValueNode> list, CustomListDataContract<MarriageListCreateDataContract> dcs)
			{
				if (dcs != null && dcs.Count > 0)
				{
					if (list == null)
					{
						list = new NodeBase<MarriageListModelValueNode>();
					}
					
					list.HasMoreChildNodes = dcs.HasMoreEntities;
					
					var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
					
					MarriageListModel model;
					foreach (var dc in dcs.Items)
					{
						if (!existing.ContainsKey(dc.InternalUID))
						{
							model = TestModelsAdapter.Transform(null, dc);
							
							list.AddChildNode(new MarriageListModelValueNode(model));
							
							existing.Add(dc.InternalUID, model);
						}
						else
						{
							TestModelsAdapter.Transform(existing[dc.InternalUID], dc);
						}
					}
				}
				
				return list;
			}

			/// <summary>
			/// Fills a model from a create contract, creating the model when none is given. A null
			/// dc returns the model unchanged, which may be null.
			/// </summary>
			public static MarriageListModel Transform(MarriageListModel model, MarriageListCreateDataContract dc)
			{
				if (dc != null)
				{
					if (model == null)
					{
						model = new MarriageListModel();
					}
					
					model.InternalUID = dc.InternalUID;
					
					model.Id.Value = dc.Id;
					// Stores the loaded value as OriginalValue too, so both start equal for this
					// load.
					model.Id.OriginalValue = model.Id.Value;
					
					model.ChurchName.Value = dc.ChurchName;
					model.ChurchName.OriginalValue = model.ChurchName.Value;

						// The four marriage ids are copied only when the contract carries one. A
						// null id leaves whatever the model already held.
						if(dc.HusbandListMarriageId != null)
						{
							model.HusbandListMarriageId.Value = dc.HusbandListMarriageId;
							model.HusbandListMarriageId.OriginalValue = model.HusbandListMarriageId.Value;
						}						if(dc.HusbandListNullableMarriageId != null)
						{
							model.HusbandListNullableMarriageId.Value = dc.HusbandListNullableMarriageId;
							model.HusbandListNullableMarriageId.OriginalValue = model.HusbandListNullableMarriageId.Value;
						}						if(dc.WifeListMarriageId != null)
						{
							model.WifeListMarriageId.Value = dc.WifeListMarriageId;
							model.WifeListMarriageId.OriginalValue = model.WifeListMarriageId.Value;
						}						if (dc.WifeListNullableMarriageId.HasValue)
						{
							model.WifeListNullableMarriageId.Value = dc.WifeListNullableMarriageId;
							model.WifeListNullableMarriageId.OriginalValue = model.WifeListNullableMarriageId.Value;
						}				}
				
				return model;
			}
			#endregion Create

			#region Update
			/// <summary>
			/// Same merge again, for update contracts, using the update per-item overload.
			/// </summary>
			public static NodeBase<MarriageListModelValueNode> Transform(NodeBase<MarriageListModelValueNode> list, CustomListDataContract<MarriageListUpdateDataContract> dcs)
			{
				if (dcs != null && dcs.Count > 0)
				{
					if (list == null)
					{
						list = new NodeBase<MarriageListModelValueNode>();
					}
					
					list.HasMoreChildNodes = dcs.HasMoreEntities;
					
					var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
					
					MarriageListModel model;
					foreach (var dc in dcs.Items)
					{
						if (!existing.ContainsKey(dc.InternalUID))
						{
							model = TestModelsAdapter.Transform(null, dc);
							
							list.AddChildNode(new MarriageListModelValueNode(model));
							
							existing.Add(dc.InternalUID, model);
						}
						else
						{
							TestModelsAdapter.Transform(existing[dc.InternalUID], dc);
						}
					}
				}
				
				return list;
			}

			/// <summary>
			/// Same field copy as the create overload. It also brings across VersionNumber, which
			/// the create contract path does not set.
			/// </summary>
			public static MarriageListModel Transform(MarriageListModel model, MarriageListUpdateDataContract dc)
			{
				if (dc != null)
				{
					if (model == null)
					{
						model = new MarriageListModel();
					}
					
					model.InternalUID = dc.InternalUID;
					
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
					
					model.ChurchName.Value = dc.ChurchName;
					model.ChurchName.OriginalValue = model.ChurchName.Value;

						if (dc.HusbandListMarriageId != null)
						{
							model.HusbandListMarriageId.Value = dc.HusbandListMarriageId;
							model.HusbandListMarriageId.OriginalValue = model.HusbandListMarriageId.Value;
						}						if (dc.HusbandListNullableMarriageId != null)
						{
							model.HusbandListNullableMarriageId.Value = dc.HusbandListNullableMarriageId;
							model.HusbandListNullableMarriageId.OriginalValue = model.HusbandListNullableMarriageId.Value;
						}						if (dc.WifeListMarriageId != null)
						{
							model.WifeListMarriageId.Value = dc.WifeListMarriageId;
							model.WifeListMarriageId.OriginalValue = model.WifeListMarriageId.Value;
						}						if (dc.WifeListNullableMarriageId.HasValue)
						{
							model.WifeListNullableMarriageId.Value = dc.WifeListNullableMarriageId;
							model.WifeListNullableMarriageId.OriginalValue = model.WifeListNullableMarriageId.Value;
						}				
					// VersionNumber is copied unconditionally, and OriginalValue is kept equal to
					// it as with the other fields.
					model.VersionNumber.Value = dc.VersionNumber;
					model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				}
				
				return model;
			}
			#endregion Update

			#region SaveChanges
			/// <summary>
			/// Builds a full data contract from a child model, or returns null for a null model.
			/// Each field is set only when its model wrapper exists and HasValue is true, so unset
			/// fields keep the contract's defaults. FillAuditData is then given both the contract
			/// and the model.
			/// </summary>
			public static AllAttributesEntityChildDataContract Transform(AllAttributesEntityChildModel model)
			{
				AllAttributesEntityChildDataContract dc = null;

				if (model != null)
				{
					dc = new AllAttributesEntityChildDataContract();

					if (model != null)
					{
						dc.InternalUID = model.InternalUID;
					}
					if (model.Name != null && model.Name.HasValue)
					{
						dc.Name = model.Name.Value;
					}
					if (model.IsActive != null && model.IsActive.HasValue)
					{
						// The wrapper's Value is itself nullable, so a second .Value unwraps it to
						// the contract's plain type.
						dc.IsActive = model.IsActive.Value.Value;
					}
					if (model.Id != null && model.Id.HasValue)
					{
						dc.Id = model.Id.Value.Value;
					}
					if (model.AllAttributesEntityCompositionId != null && model.AllAttributesEntityCompositionId.HasValue)
					{
						dc.AllAttributesEntityCompositionId = model.AllAttributesEntityCompositionId.Value;
					}					ModelHelper.FillAuditData(dc, model);
				}

				return dc;
			}

			/// <summary>
			/// Returns null, not an empty list, when models is null or has no child nodes.
			/// </summary>
			public static CustomListDataContract<AllAttributesEntityChildDataContract> Transform(NodeBase<AllAttributesEntityChildModelValueNode> models)
			{
				CustomListDataContract<AllAttributesEntityChildDataContract> dcs = null;

				if (models != null && models.HasChildNodes)
				{
					dcs = new CustomListDataContract<AllAttributesEntityChildDataContract>();
					dcs.Items = new CustomList<AllAttributesEntityChildDataContract>();

					foreach (var model in models.ChildNodes)
					{
						// Items keep the order of the child nodes. A child whose Value is null
						// adds a null entry, because Transform(null) returns null.
						dcs.Items.Add(Transform(model.Value));
					}
				}

				return dcs;
			}

			/// <summary>
			/// Same field copy as Transform, but into a create contract and without calling
			/// FillAuditData.
			/// </summary>
			public static AllAttributesEntityChildCreateDataContract TransformToCreate(AllAttributesEntityChildModel model)
			{
				AllAttributesEntityChildCreateDataContract dc = null;

				if (model != null)
				{
					dc = new AllAttributesEntityChildCreateDataContract();

					if (model != null)
					{
						dc.InternalUID = model.InternalUID;
					}
					if (model.Name != null && model.Name.HasValue)
					{
						dc.Name = model.Name.Value;
					}
					if (model.IsActive != null && model.IsActive.HasValue)
					{
						dc.IsActive = model.IsActive.Value.Value;
					}
					if (model.Id != null && model.Id.HasValue)
					{
						dc.Id = model.Id.Value.Value;
					}
					if (model.AllAttributesEntityCompositionId != null && model.AllAttributesEntityCompositionId.HasValue)
					{
						dc.AllAttributesEntityCompositionId = model.AllAttributesEntityCompositionId.Value;
					}				}

				return dc;
			}

			/// <summary>
			/// Create-contract counterpart of the list Transform, with the same null result for a
			/// missing or childless tree.
			/// </summary>
			public static CustomListDataContract<AllAttributesEntityChildCreateDataContract> TransformToCreate(NodeBase<AllAttributesEntityChildModelValueNode> models)
			{
				CustomListDataContract<AllAttributesEntityChildCreateDataContract> dcs = null;

				if (models != null && models.HasChildNodes)
				{
					dcs = new CustomListDataContract<AllAttributesEntityChildCreateDataContract>();
					dcs.Items = new CustomList<AllAttributesEntityChildCreateDataContract>();

					foreach (var model in models.ChildNodes)
					{
						dcs.Items.Add(TransformToCreate(model.Value));
					}
				}

				return dcs;
			}
			#endregion SaveChanges
		}
	}
