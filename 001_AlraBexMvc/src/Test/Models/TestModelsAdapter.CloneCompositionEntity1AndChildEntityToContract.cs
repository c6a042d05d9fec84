/*
 * Converts between the MVC models for CloneCompositionEntity1 and ChildEntity and their service
 * data contracts, in both directions. The single-entity Transform overloads copy a read, create or
 * update contract into a model field by field, setting each field's OriginalValue to its new
 * Value. The list overloads merge a contract batch into a node tree keyed by InternalUID, updating
 * matching models in place and appending new nodes. The remaining methods build update contracts
 * or ChildEntity contracts from models and node trees, and C# overload resolution on the argument
 * types picks which Transform runs.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no child nodes; otherwise
		/// each child's Value goes through the single-model TransformToUpdate overload, keeping
		/// child order.
		/// </summary>
		public static CustomListDataContract<CloneCompositionEntity1UpdateDataContract> TransformToUpdate(NodeBase<CloneCompositionEntity1ModelValueNode> models)
		{
			CustomListDataContract<CloneCompositionEntity1UpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CloneCompositionEntity1UpdateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CloneCompositionEntity1UpdateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return dcs;
		}
		
		
		/// <summary>
		/// A null contract returns the given model untouched, which may itself be null. Copying
		/// each Value into OriginalValue makes the freshly loaded model read as unchanged.
		/// </summary>
		public static CloneCompositionEntity1Model Transform(CloneCompositionEntity1Model model, CloneCompositionEntity1DataContract dc)
		{
			
		if(dc != null) {
			if(model == null) {
				model = new CloneCompositionEntity1Model();
			}
			model.InternalUID = dc.InternalUID;
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
			model.Name.Value = dc.Name;
			
			model.Name.OriginalValue = model.Name.Value;
			// A contract without Comp leaves the model's existing Comp and its OriginalValue as
			// they were rather than clearing them.
			if(dc.Comp != null){
			model.Comp.Value = Transform(model.Comp.Value, dc.Comp);
			model.Comp.OriginalValue = model.Comp.Value;
			}

								model.UniqueIdentifier.Value = dc.UniqueIdentifier;

			
			model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

					
			
			// Audit data is filled here from the read contract only; the create and update
			// overloads do not call FillModelAudit.
			Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
		}
		return model;
		}
		
		
		/// <summary>
		/// A null or empty batch returns the list as given, possibly null, and leaves
		/// HasMoreChildNodes unchanged.
		/// </summary>
		public static NodeBase<CloneCompositionEntity1ModelValueNode> Transform(NodeBase<CloneCompositionEntity1ModelValueNode> list, CustomListDataContract<CloneCompositionEntity1DataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0) {
				if(list == null) {
					list = new NodeBase<CloneCompositionEntity1ModelValueNode>();
				}
				// The paging flag follows the latest batch, so a final batch with HasMoreEntities
				// false turns it off even though earlier nodes stay.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two nodes already in the tree share an InternalUID.
				var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!existing.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CloneCompositionEntity1ModelValueNode(model));
						// Registering the new model lets a repeated InternalUID later in the same
						// batch update this model instead of adding a second node; a batch A, B, A
						// yields two nodes, with A updated by its second contract.
						existing.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(existing[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		
		
		/// <summary>
		/// Same field copying as the read-contract overload, but no audit data is filled.
		/// </summary>
		public static CloneCompositionEntity1Model Transform(CloneCompositionEntity1Model model, CloneCompositionEntity1CreateDataContract dc)
		{
			
		if(dc != null) {
			if(model == null) {
				model = new CloneCompositionEntity1Model();
			}
			model.InternalUID = dc.InternalUID;
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
			model.Name.Value = dc.Name;
			
			model.Name.OriginalValue = model.Name.Value;
			if(dc.Comp != null){
			model.Comp.Value = Transform(model.Comp.Value, dc.Comp);
			model.Comp.OriginalValue = model.Comp.Value;
			}

								model.UniqueIdentifier.Value = dc.UniqueIdentifier;

			
			model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

		}
		return model;
		}
		
		
		/// <summary>
		/// Same merge as the read-contract list overload, with create contracts resolving to the
		/// create overload.
		/// </summary>
		public static NodeBase<CloneCompositionEntity1ModelValueNode> Transform(NodeBase<CloneCompositionEntity1ModelValueNode> list, CustomListDataContract<CloneCompositionEntity1CreateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0) {
				if(list == null) {
					list = new NodeBase<CloneCompositionEntity1ModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!existing.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CloneCompositionEntity1ModelValueNode(model));
						existing.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(existing[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		
		
		/// <summary>
		/// Same copying as the create overload, plus VersionNumber.
		/// </summary>
		public static CloneCompositionEntity1Model Transform(CloneCompositionEntity1Model model, CloneCompositionEntity1UpdateDataContract dc)
		{
			
		if(dc != null) {
			if(model == null) {
				model = new CloneCompositionEntity1Model();
			}
			model.InternalUID = dc.InternalUID;
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
			model.Name.Value = dc.Name;
			
			model.Name.OriginalValue = model.Name.Value;
			if(dc.Comp != null){
			model.Comp.Value = Transform(model.Comp.Value, dc.Comp);
			model.Comp.OriginalValue = model.Comp.Value;
			}

								model.UniqueIdentifier.Value = dc.UniqueIdentifier;

			
			model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

					
			// VersionNumber comes only from update contracts, so models built from read or create
			// contracts keep whatever VersionNumber they had.
			model.VersionNumber.Value = dc.VersionNumber;

			
			model.VersionNumber.OriginalValue = model.VersionNumber.Value;
		}
		return model;
		}
		
		
		/// <summary>
		/// Same merge as the other list overloads, resolving to the update-contract overload.
		/// </summary>
		public static NodeBase<CloneCompositionEntity1ModelValueNode> Transform(NodeBase<CloneCompositionEntity1ModelValueNode> list, CustomListDataContract<CloneCompositionEntity1UpdateDataContract> dcs)
		{
			if(dcs != null && dcs.Count > 0) {
				if(list == null) {
					list = new NodeBase<CloneCompositionEntity1ModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!existing.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new CloneCompositionEntity1ModelValueNode(model));
						existing.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(existing[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		

        
        /// <summary>
        /// Returns null for a null model. Each scalar is copied only when its wrapper exists and
        /// HasValue is true; otherwise the contract keeps its default for that member.
        /// </summary>
        public static ChildEntityDataContract Transform(ChildEntityModel model)
        {
            ChildEntityDataContract dc = null;
            if (model != null)
            {
                dc = new ChildEntityDataContract();
    
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                                if (model.Children != null)
                {
                    // Children is passed to TransformToCUDList whenever the collection is
                    // non-null.
                    dc.Children = TransformToCUDList(model.Children);
                }
                                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                                if (model.Id != null && model.Id.HasValue)
                {
                    // The Id wrapper's Value is itself nullable, so the second .Value unwraps it
                    // to the contract's Id type.
                    dc.Id = model.Id.Value.Value;
                }
                                if (model.ParentId != null && model.ParentId.HasValue)
                {
                    dc.ParentId = model.ParentId.Value;
                }
                                if (model.RootEntitySimpleCompositionId != null && model.RootEntitySimpleCompositionId.HasValue)
                {
                    dc.RootEntitySimpleCompositionId = model.RootEntitySimpleCompositionId.Value;
                }
                                if (model.RootEntitySimpleNullableCompositionId != null && model.RootEntitySimpleNullableCompositionId.HasValue)
                {
                    dc.RootEntitySimpleNullableCompositionId = model.RootEntitySimpleNullableCompositionId.Value;
                }
                                if (model.RootEntityListNullableCompositionId != null && model.RootEntityListNullableCompositionId.HasValue)
                {
                    dc.RootEntityListNullableCompositionId = model.RootEntityListNullableCompositionId.Value;
                }
                                if (model.RootEntityWithSingleCompositionSimpleCompositionId != null && model.RootEntityWithSingleCompositionSimpleCompositionId.HasValue)
                {
                    dc.RootEntityWithSingleCompositionSimpleCompositionId = model.RootEntityWithSingleCompositionSimpleCompositionId.Value;
                }
                                // Audit data is copied after all other members are set.
                                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        
        /// <summary>
        /// Like TransformToUpdate, returns null rather than an empty list for a null or childless
        /// tree; each node's Value goes through the ChildEntityModel overload in order.
        /// </summary>
        public static CustomListDataContract<ChildEntityDataContract> Transform(NodeBase<ChildEntityModelValueNode> models)
        {
            CustomListDataContract<ChildEntityDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ChildEntityDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ChildEntityDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        
    }
}
