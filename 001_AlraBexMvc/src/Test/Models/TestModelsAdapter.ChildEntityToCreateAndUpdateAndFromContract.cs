/*
 * Converts child-entity view models into create and update service contracts, and fills view
 * models back in from the read contract. The single-model methods copy each field only when it
 * holds a value, and the list methods apply them to every child node of a tree node. Going the
 * other way, Transform matches incoming contracts to existing nodes by InternalUID, so a repeated
 * load updates models in place and keeps unmatched nodes. Child collections are converted
 * recursively through TransformToCUDList and Transform.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    
    using AlraBex.Services.Contracts;
    using AlraBex.Services.Contracts.Test;
    
    public static partial class TestModelsAdapter
    {
        #region Test
        
        #region ChildEntity
        
        /// <summary>
        /// Returns null for a null model. Otherwise builds a create contract where any field whose
        /// model wrapper is null or has no value keeps the contract's default.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.ChildEntityCreateDataContract TransformToCreate(ChildEntityModel model)
        {
            AlraBex.Services.Contracts.Test.ChildEntityCreateDataContract dcModel = null;
            
            if (model != null)
            {
                dcModel = new AlraBex.Services.Contracts.Test.ChildEntityCreateDataContract();
                
                // InternalUID is copied on every path, so the contract can be matched back to its
                // model by that key.
                if (model == null) { } else { dcModel.InternalUID = model.InternalUID; }
                
                
				// Children are converted as a whole list by TransformToCUDList, not field by
				// field, and are skipped when the model's Children wrapper is null.
				if (model.Children != null) { dcModel.Children = TransformToCUDList(model.Children); }
                if (model.Name != null && model.Name.HasValue) { dcModel.Name = model.Name.Value; }
                // Id is unwrapped twice because the wrapper's Value is itself nullable; HasValue
                // guards the outer wrapper before the inner Value is read.
                if (model.Id != null && model.Id.HasValue) { dcModel.Id = model.Id.Value.Value; }
                if (model.ParentId != null && model.ParentId.HasValue) { dcModel.ParentId = model.ParentId.Value; }
                if (model.RootEntitySimpleCompositionId != null && model.RootEntitySimpleCompositionId.HasValue) { dcModel.RootEntitySimpleCompositionId = model.RootEntitySimpleCompositionId.Value; }
                if (model.RootEntitySimpleNullableCompositionId != null && model.RootEntitySimpleNullableCompositionId.HasValue) { dcModel.RootEntitySimpleNullableCompositionId = model.RootEntitySimpleNullableCompositionId.Value; }
                if (model.RootEntityListNullableCompositionId != null && model.RootEntityListNullableCompositionId.HasValue) { dcModel.RootEntityListNullableCompositionId = model.RootEntityListNullableCompositionId.Value; }
                if (model.RootEntityWithSingleCompositionSimpleCompositionId != null && model.RootEntityWithSingleCompositionSimpleCompositionId.HasValue) { dcModel.RootEntityWithSingleCompositionSimpleCompositionId = model.RootEntityWithSingleCompositionSimpleCompositionId.Value; }

            }

            return dcModel;
        }
        
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes, so callers
        /// must handle null either way.
        /// </summary>
        public static CustomListDataContract<AlraBex.Services.Contracts.Test.ChildEntityCreateDataContract> TransformToCreate(NodeBase<ChildEntityModelValueNode> models)
        {
            CustomListDataContract<AlraBex.Services.Contracts.Test.ChildEntityCreateDataContract> dcs = null;
            
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlraBex.Services.Contracts.Test.ChildEntityCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.ChildEntityCreateDataContract>();
                foreach (ChildEntityModelValueNode node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload. A node holding a
                    // null value adds a null item rather than being skipped.
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            
            return dcs;
        }
        
        /// <summary>
        /// Follows the same rules as the create conversion, and also carries VersionNumber, which
        /// the create contract does not take.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.ChildEntityUpdateDataContract TransformToUpdate(ChildEntityModel model)
        {
            AlraBex.Services.Contracts.Test.ChildEntityUpdateDataContract dcModel = null;
            
            if (model != null)
            {
                dcModel = new AlraBex.Services.Contracts.Test.ChildEntityUpdateDataContract();
                
                if (model == null) { } else { dcModel.InternalUID = model.InternalUID; }
                
                
				if (model.Children != null) { dcModel.Children = TransformToCUDList(model.Children); }
                if (model.Name != null && model.Name.HasValue) { dcModel.Name = model.Name.Value; }
                if (model.Id != null && model.Id.HasValue) { dcModel.Id = model.Id.Value.Value; }
                if (model.ParentId != null && model.ParentId.HasValue) { dcModel.ParentId = model.ParentId.Value; }
                if (model.RootEntitySimpleCompositionId != null && model.RootEntitySimpleCompositionId.HasValue) { dcModel.RootEntitySimpleCompositionId = model.RootEntitySimpleCompositionId.Value; }
                if (model.RootEntitySimpleNullableCompositionId != null && model.RootEntitySimpleNullableCompositionId.HasValue) { dcModel.RootEntitySimpleNullableCompositionId = model.RootEntitySimpleNullableCompositionId.Value; }
                if (model.RootEntityListNullableCompositionId != null && model.RootEntityListNullableCompositionId.HasValue) { dcModel.RootEntityListNullableCompositionId = model.RootEntityListNullableCompositionId.Value; }
                if (model.RootEntityWithSingleCompositionSimpleCompositionId != null && model.RootEntityWithSingleCompositionSimpleCompositionId.HasValue) { dcModel.RootEntityWithSingleCompositionSimpleCompositionId = model.RootEntityWithSingleCompositionSimpleCompositionId.Value; }
                // VersionNumber is unwrapped twice like Id. When it has no value, the contract
                // keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dcModel.VersionNumber = model.VersionNumber.Value.Value; }

            }

            return dcModel;
        }
        
        /// <summary>
        /// Has the same null and empty handling as the create list overload: no child nodes gives
        /// null.
        /// </summary>
        public static CustomListDataContract<AlraBex.Services.Contracts.Test.ChildEntityUpdateDataContract> TransformToUpdate(NodeBase<ChildEntityModelValueNode> models)
        {
            CustomListDataContract<AlraBex.Services.Contracts.Test.ChildEntityUpdateDataContract> dcs = null;
            
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlraBex.Services.Contracts.Test.ChildEntityUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.ChildEntityUpdateDataContract>();
                foreach (ChildEntityModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            
            return dcs;
        }
        
        /// <summary>
        /// Leaves the model untouched and returns it as passed, possibly null, when dc is null.
        /// Otherwise it creates a model if needed and returns it.
        /// </summary>
        public static ChildEntityModel Transform(ChildEntityModel model, AlraBex.Services.Contracts.Test.ChildEntityDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new ChildEntityModel(); }
                
                model.InternalUID = dc.InternalUID;
                
                // Id is copied whether or not it is set. Each copied field also gets OriginalValue
                // set to the same value, so the loaded value becomes its recorded original.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
				
                if (dc.Children != null)
                {
                    // The existing children value is passed into Transform, so the children
                    // already on the model can be updated rather than rebuilt.
                    model.Children.Value = Transform(model.Children.Value, dc.Children);
                    model.Children.OriginalValue = model.Children.Value;
                }
				
                // A null contract field leaves the model's current value and OriginalValue as they
                // were, so a partial contract does not clear earlier data.
                if (dc.Name != null) { model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value; }
                if (dc.ParentId != null) { model.ParentId.Value = dc.ParentId; model.ParentId.OriginalValue = model.ParentId.Value; }
                if (dc.RootEntitySimpleCompositionId != null) { model.RootEntitySimpleCompositionId.Value = dc.RootEntitySimpleCompositionId; model.RootEntitySimpleCompositionId.OriginalValue = model.RootEntitySimpleCompositionId.Value; }
                if (dc.RootEntitySimpleNullableCompositionId != null) { model.RootEntitySimpleNullableCompositionId.Value = dc.RootEntitySimpleNullableCompositionId; model.RootEntitySimpleNullableCompositionId.OriginalValue = model.RootEntitySimpleNullableCompositionId.Value; }
                if (dc.RootEntityListNullableCompositionId != null) { model.RootEntityListNullableCompositionId.Value = dc.RootEntityListNullableCompositionId; model.RootEntityListNullableCompositionId.OriginalValue = model.RootEntityListNullableCompositionId.Value; }
                if (dc.RootEntityWithSingleCompositionSimpleCompositionId != null) { model.RootEntityWithSingleCompositionSimpleCompositionId.Value = dc.RootEntityWithSingleCompositionSimpleCompositionId; model.RootEntityWithSingleCompositionSimpleCompositionId.OriginalValue = model.RootEntityWithSingleCompositionSimpleCompositionId.Value; }

                // Audit data is filled last, from the same contract, after the entity fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            
            return model;
        }
        
        /// <summary>
        /// Returns list unchanged, possibly null, when dcs is null or empty. Nodes already in list
        /// are never removed.
        /// </summary>
        public static NodeBase<ChildEntityModelValueNode> Transform(NodeBase<ChildEntityModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.Test.ChildEntityDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<ChildEntityModelValueNode>(); }
                
                // Carries the service's flag that more entities exist beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID. It also reads
                // every node's Value, so the nodes must not hold null.
                Dictionary<Guid, ChildEntityModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ChildEntityModel model;

                foreach (AlraBex.Services.Contracts.Test.ChildEntityDataContract dc in dcs.Items)
                {
                    // Example: if list holds A and B and dcs holds B and C, then B is updated in
                    // place, C is appended, and A stays, giving A, B, C.
                    if (dic.ContainsKey(dc.InternalUID) == false)
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ChildEntityModelValueNode(model));
                        // The new model is added to the lookup so a UID repeated later in dcs
                        // updates this node instead of appending a duplicate.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing models are updated in place, so the return value is not needed
                        // here.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            
            return list;
        }

        #endregion //ChildEntity

        
        #endregion //Test
        
    }
}
