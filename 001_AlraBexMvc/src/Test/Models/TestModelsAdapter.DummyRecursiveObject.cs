/*
 * Converts DummyRecursiveObject view models into service data contracts (plain, create and update)
 * and maps plain contracts back into models, both for single objects and for tree nodes whose
 * child nodes wrap models. The outbound list methods walk the direct ChildNodes of a node and call
 * the matching single-object method on each. The inbound methods copy contract values into the
 * model and set each OriginalValue to the loaded Value. Contracts are merged into an existing node
 * by InternalUID. Null or empty input gives back null, or the unchanged target, rather than an
 * empty result.
 */
using System.Linq;
using System.Security.Permissions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// <para>Class TestModelsAdapter.</para>
    /// </summary>
    public static partial class TestModelsAdapter
    {

		#region DummyRecursiveObject

		/// <summary>
		/// Returns null for a null model. An optional field is copied only when its wrapper is
		/// non-null and HasValue, so unset fields keep the contract's defaults. Id is unwrapped
		/// twice (Value.Value). Of the three outbound variants, only this one fills audit data.
		/// </summary>
		public static DummyRecursiveObjectDataContract Transform(DummyRecursiveObjectModel model)
        {
			DummyRecursiveObjectDataContract dc = null;
			if (model != null)
			{
			   dc = new DummyRecursiveObjectDataContract();
			   if (model != null)
	           {
	               dc.InternalUID = model.InternalUID;
	               
	           }
			   if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
			   if (model.Label != null && model.Label.HasValue) dc.Label = model.Label.Value;
			   // Nested children are converted with TransformToCUDList, not with the node-based
			   // overloads in this region.
			   if (model.Children != null) dc.Children = TransformToCUDList(model.Children);
			   if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
			   if (model.DummyRecursiveObjectChildrenId != null && model.DummyRecursiveObjectChildrenId.HasValue) dc.DummyRecursiveObjectChildrenId = model.DummyRecursiveObjectChildrenId.Value;
			   if (model.DummyRecursiveListId != null && model.DummyRecursiveListId.HasValue) dc.DummyRecursiveListId = model.DummyRecursiveListId.Value;
			   ModelHelper.FillAuditData(dc, model);
			   
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no child nodes. Only
		/// direct children are converted, in ChildNodes order: a node with three children gives
		/// three items.
		/// </summary>
		public static CustomListDataContract<DummyRecursiveObjectDataContract> Transform(NodeBase<DummyRecursiveObjectModelValueNode> models)
        {
			CustomListDataContract<DummyRecursiveObjectDataContract> list = null;
			if (models != null && models.HasChildNodes) 
			{	
				list = new CustomListDataContract<DummyRecursiveObjectDataContract>();
                list.Items = new CustomList<DummyRecursiveObjectDataContract>();
				foreach (var valueNode in models.ChildNodes)
				{
					list.Items.Add(Transform(valueNode.Value));
				}
			}
			return list;
		}
		
		/// <summary>
		/// Copies the same fields as Transform, but no audit data is filled.
		/// </summary>
		public static DummyRecursiveObjectCreateDataContract TransformToCreate(DummyRecursiveObjectModel model)
        {
			DummyRecursiveObjectCreateDataContract dc = null;
			if (model != null)
			{
			   dc = new DummyRecursiveObjectCreateDataContract();
			   if (model != null)
	           {
	               dc.InternalUID = model.InternalUID;
	               
	           }
			   if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
			   if (model.Label != null && model.Label.HasValue) dc.Label = model.Label.Value;
			   if (model.Children != null) dc.Children = TransformToCUDList(model.Children);
			   if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
			   if (model.DummyRecursiveObjectChildrenId != null && model.DummyRecursiveObjectChildrenId.HasValue) dc.DummyRecursiveObjectChildrenId = model.DummyRecursiveObjectChildrenId.Value;
			   if (model.DummyRecursiveListId != null && model.DummyRecursiveListId.HasValue) dc.DummyRecursiveListId = model.DummyRecursiveListId.Value;
			   
			}
			return dc;
		}
		
		public static CustomListDataContract<DummyRecursiveObjectCreateDataContract> TransformToCreate(NodeBase<DummyRecursiveObjectModelValueNode> models)
        {
			CustomListDataContract<DummyRecursiveObjectCreateDataContract> list = null;
			if (models != null && models.HasChildNodes) 
			{	
				list = new CustomListDataContract<DummyRecursiveObjectCreateDataContract>();
                list.Items = new CustomList<DummyRecursiveObjectCreateDataContract>();
				foreach (var valueNode in models.ChildNodes)
				{
					list.Items.Add(TransformToCreate(valueNode.Value));
				}
			}
			return list;
		}
		
		/// <summary>
		/// Like TransformToCreate, plus VersionNumber; no audit data is filled.
		/// </summary>
		public static DummyRecursiveObjectUpdateDataContract TransformToUpdate(DummyRecursiveObjectModel model)
        {
			DummyRecursiveObjectUpdateDataContract dc = null;
			if (model != null)
			{
			   dc = new DummyRecursiveObjectUpdateDataContract();
			   if (model != null)
	           {
	               dc.InternalUID = model.InternalUID;
	               
	           }
			   if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
			   if (model.Label != null && model.Label.HasValue) dc.Label = model.Label.Value;
			   if (model.Children != null) dc.Children = TransformToCUDList(model.Children);
			   if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
			   if (model.DummyRecursiveObjectChildrenId != null && model.DummyRecursiveObjectChildrenId.HasValue) dc.DummyRecursiveObjectChildrenId = model.DummyRecursiveObjectChildrenId.Value;
			   if (model.DummyRecursiveListId != null && model.DummyRecursiveListId.HasValue) dc.DummyRecursiveListId = model.DummyRecursiveListId.Value;
			   // VersionNumber is unwrapped twice, the same way as Id.
			   if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
			   
			}
			return dc;
		}
		
		public static CustomListDataContract<DummyRecursiveObjectUpdateDataContract> TransformToUpdate(NodeBase<DummyRecursiveObjectModelValueNode> models)
        {
			CustomListDataContract<DummyRecursiveObjectUpdateDataContract> list = null;
			if (models != null && models.HasChildNodes) 
			{	
				list = new CustomListDataContract<DummyRecursiveObjectUpdateDataContract>();
                list.Items = new CustomList<DummyRecursiveObjectUpdateDataContract>();
				foreach (var valueNode in models.ChildNodes)
				{
					list.Items.Add(TransformToUpdate(valueNode.Value));
				}
			}
			return list;
		}
		
		/// <summary>
		/// If dc is null, the model is returned as passed, which may be null. Otherwise a missing
		/// model is created. Id, Name and Label are always overwritten, even with contract
		/// defaults. Children and the two parent ids change only when the contract value is
		/// non-null, so existing model values survive.
		/// </summary>
		public static DummyRecursiveObjectModel Transform(DummyRecursiveObjectModel model, DummyRecursiveObjectDataContract dc)
		{
            if (dc != null)
            {
				if (model == null)
				{
					model = new DummyRecursiveObjectModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the new Value makes the freshly loaded field compare as
				// unchanged.
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Label.Value = dc.Label;
				model.Label.OriginalValue = model.Label.Value;
				if (dc.Children != null)
				{
					model.Children.Value = Transform(model.Children.Value, dc.Children);
					// Assigned after the merge so the original snapshot matches the merged
					// children, including nodes that were kept.
					model.Children.OriginalValue = model.Children.Value; // After transformation
				}
				if (dc.DummyRecursiveObjectChildrenId != null)   
				{			
					model.DummyRecursiveObjectChildrenId.Value = dc.DummyRecursiveObjectChildrenId;
					model.DummyRecursiveObjectChildrenId.OriginalValue = model.DummyRecursiveObjectChildrenId.Value;
				}
				if (dc.DummyRecursiveListId != null)   
				{			
					model.DummyRecursiveListId.Value = dc.DummyRecursiveListId;
					model.DummyRecursiveListId.OriginalValue = model.DummyRecursiveListId.Value;
				}
				ModelAdapterHelper.FillModelAudit(model, dc);
				
            }
			return model;
		}

		/// <summary>
		/// Returns the node untouched, possibly null, when dcs is null or empty; HasMoreChildNodes
		/// is then left as it was.
		/// </summary>
		public static NodeBase<DummyRecursiveObjectModelValueNode> Transform(NodeBase<DummyRecursiveObjectModelValueNode> list, CustomListDataContract<DummyRecursiveObjectDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DummyRecursiveObjectModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child models by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID.
                var existingModelsDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: existing nodes A and B with contracts B and C. B is updated in
                    // place, C is appended, and A stays, giving A, B, C. Nodes with no matching
                    // contract are never removed.
                    if (!existingModelsDic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new DummyRecursiveObjectModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates this model instead of adding a second node.
                        existingModelsDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned model is ignored here, because the existing model is
                        // updated in place.
                        Transform(existingModelsDic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

    }
}
