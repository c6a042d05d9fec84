/*
 * Converts between the MVC models and the service data contracts for AggregationEntity and
 * AllAttributesEntityMultipleChild, in both directions. Contract-to-model overloads of Transform
 * copy each field into the model's value wrappers and set OriginalValue to the same value. The
 * list overloads merge a batch of contracts into an existing node tree, matching on InternalUID:
 * matched nodes are updated in place and unmatched contracts are appended as new nodes.
 * Model-to-contract methods copy only the wrapped fields that exist and report HasValue. Their
 * node-tree versions apply the single-item method to every child node and return null when there
 * are no children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.Test.Models
{
    public  static partial class TestModelsAdapter
    {
        /// <summary>
        /// Transforms the node base to custom list data contract.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<AggregationEntityUpdateDataContract> TransformToUpdate(NodeBase<AggregationEntityModelValueNode> models)
        {
            // listdc stays null when models is null or has no child nodes, so callers get null
            // rather than an empty contract list.
            CustomListDataContract<AggregationEntityUpdateDataContract> listdc = null;
		
            if (models != null && models.HasChildNodes)
            {
                 listdc = new CustomListDataContract<AggregationEntityUpdateDataContract>();
                 listdc.Items = new CustomList<AggregationEntityUpdateDataContract>();
                 foreach (var item in models.ChildNodes)
                 {
                    // Each child's Value goes through the single-model TransformToUpdate overload,
                    // and Items keeps the order of ChildNodes.
                    listdc.Items.Add(TransformToUpdate(item.Value));
                 }
            }
			
            return listdc;
        }
		
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static AggregationEntityModel Transform(AggregationEntityModel model, AggregationEntityDataContract dc)
        {
            // When dc is null nothing is copied and the model argument is returned as given, which
            // may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    // Callers such as the list overloads pass null here to get a fresh model built
                    // from the contract.
                    model = new AggregationEntityModel();
                }

                // InternalUID is the key the list overloads use to find an existing node for an
                // incoming contract, so it must be copied for later merges to match.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Recording the loaded value as OriginalValue makes Value and OriginalValue equal
                // right after loading, both for new models and for existing ones refreshed in
                // place.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
				
                // Only this read-contract overload copies audit data into the model; the create
                // and update overloads below do not call FillModelAudit.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
				
            }
			
            return model;
        }
		
        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The dcs.</param>
        /// <returns></returns>
        public static NodeBase<AggregationEntityModelValueNode> Transform(NodeBase<AggregationEntityModelValueNode> list, CustomListDataContract<AggregationEntityDataContract> dcs)
        {
            // A null or empty dcs skips all work and returns list exactly as passed, so a null
            // list comes back null.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null) list = new NodeBase<AggregationEntityModelValueNode>();
                // This is set on every non-empty merge, so it replaces any earlier value from a
                // previous batch with the flag of the latest one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup holds the children already in the tree, keyed by InternalUID;
                // ToDictionary throws ArgumentException if two existing children share the same
                // InternalUID.
                Dictionary<Guid, AggregationEntityModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds model A and dcs carries A and B. A is found in map
                    // and refreshed in place, and B is converted to a new model and appended as a
                    // child node.
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        AggregationEntityModel model = Transform(null, dc);
                        list.AddChildNode(new AggregationEntityModelValueNode(model));
                        // Adding the new model to map at once means a later contract in the same
                        // dcs with the same InternalUID updates this model instead of adding a
                        // second node.
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed through its reference, so the return value
                        // is not needed and the node keeps its place in the tree.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		
		
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static AggregationEntityModel Transform(AggregationEntityModel model, AggregationEntityCreateDataContract dc)
        {
            // Same mapping as the read-contract overload for InternalUID, Id and Name, but without
            // copying audit data.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AggregationEntityModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
				
            }
			
            return model;
        }
		
		
        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The dcs.</param>
        /// <returns></returns>
        public static NodeBase<AggregationEntityModelValueNode> Transform(NodeBase<AggregationEntityModelValueNode> list, CustomListDataContract<AggregationEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null) list = new NodeBase<AggregationEntityModelValueNode>();
                // Merges create contracts with the same InternalUID rules as the read-contract
                // list overload; only the single-item Transform it calls differs.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AggregationEntityModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        // Overload resolution picks the create-contract Transform here, because dc
                        // is an AggregationEntityCreateDataContract.
                        AggregationEntityModel model = Transform(null, dc);
                        list.AddChildNode(new AggregationEntityModelValueNode(model));
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		
		
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static AggregationEntityModel Transform(AggregationEntityModel model, AggregationEntityUpdateDataContract dc)
        {
            // The update overload copies the same fields as the create overload and also copies
            // VersionNumber.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AggregationEntityModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // VersionNumber also gets its OriginalValue set, so a refreshed model starts with
                // equal current and original version values.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				
            }
			
            return model;
        }
		
		
        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The dcs.</param>
        /// <returns></returns>
        public static NodeBase<AggregationEntityModelValueNode> Transform(NodeBase<AggregationEntityModelValueNode> list, CustomListDataContract<AggregationEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null) list = new NodeBase<AggregationEntityModelValueNode>();
                // As in the other list overloads, the flag comes from the incoming batch and
                // overwrites what the tree held.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AggregationEntityModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        // Overload resolution picks the update-contract Transform here, so new
                        // nodes also receive VersionNumber.
                        AggregationEntityModel model = Transform(null, dc);
                        list.AddChildNode(new AggregationEntityModelValueNode(model));
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static AllAttributesEntityMultipleChildDataContract Transform(AllAttributesEntityMultipleChildModel model)
        {
            // dc is returned as null when model is null.
            AllAttributesEntityMultipleChildDataContract dc = null;

            if (model != null)
            {
                dc = new AllAttributesEntityMultipleChildDataContract();
				
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
				
                // Each wrapped field is copied only when the wrapper exists and HasValue is true;
                // otherwise the contract property keeps whatever the new contract holds by
                // default.
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
				
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    // IsActive's Value is unwrapped with a second .Value, so dc.IsActive receives
                    // the inner value rather than the wrapped one.
                    dc.IsActive = model.IsActive.Value.Value;
                }
				
                if (model.AggregationId != null && model.AggregationId.HasValue)
                {
                    // AggregationId is assigned with a single .Value, unlike IsActive and Id,
                    // which are unwrapped twice.
                    dc.AggregationId = model.AggregationId.Value;
                }
				
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice in the same way as IsActive.
                    dc.Id = model.Id.Value.Value;
                }
				
                if (model.AllAttributesEntityMultipleCompositionId != null && model.AllAttributesEntityMultipleCompositionId.HasValue)
                {
                    dc.AllAttributesEntityMultipleCompositionId = model.AllAttributesEntityMultipleCompositionId.Value;
                }
				
                // Audit data is copied from the model into the contract only in this overload;
                // TransformToCreate and TransformToUpdate do not call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transforms the node base to custom list data contract.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<AllAttributesEntityMultipleChildDataContract> Transform(NodeBase<AllAttributesEntityMultipleChildModelValueNode> models)
        {
            CustomListDataContract<AllAttributesEntityMultipleChildDataContract> listdc = null;
		
            // A null tree or one without child nodes yields null, not an empty list contract.
            if (models != null && models.HasChildNodes)
            {
                 listdc = new CustomListDataContract<AllAttributesEntityMultipleChildDataContract>();
                 listdc.Items = new CustomList<AllAttributesEntityMultipleChildDataContract>();
                 foreach (var item in models.ChildNodes)
                 {
                    // Each child model goes through the single-model Transform above, so every
                    // item carries audit data.
                    listdc.Items.Add(Transform(item.Value));
                 }
            }
			
            return listdc;
        }
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static AllAttributesEntityMultipleChildCreateDataContract TransformToCreate(AllAttributesEntityMultipleChildModel model)
        {
            // Copies the same five guarded fields and InternalUID as Transform, but does not fill
            // audit data.
            AllAttributesEntityMultipleChildCreateDataContract dc = null;

            if (model != null)
            {
                dc = new AllAttributesEntityMultipleChildCreateDataContract();
				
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
                    // The double .Value unwrap here matches Transform, so create and read
                    // contracts receive IsActive the same way.
                    dc.IsActive = model.IsActive.Value.Value;
                }
				
                if (model.AggregationId != null && model.AggregationId.HasValue)
                {
                    dc.AggregationId = model.AggregationId.Value;
                }
				
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
				
                if (model.AllAttributesEntityMultipleCompositionId != null && model.AllAttributesEntityMultipleCompositionId.HasValue)
                {
                    dc.AllAttributesEntityMultipleCompositionId = model.AllAttributesEntityMultipleCompositionId.Value;
                }
				
            }

            return dc;
        }

        /// <summary>
        /// Transforms the node base to custom list data contract.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<AllAttributesEntityMultipleChildCreateDataContract> TransformToCreate(NodeBase<AllAttributesEntityMultipleChildModelValueNode> models)
        {
            // listdc stays null when models is null or has no child nodes.
            CustomListDataContract<AllAttributesEntityMultipleChildCreateDataContract> listdc = null;
		
            if (models != null && models.HasChildNodes)
            {
                 listdc = new CustomListDataContract<AllAttributesEntityMultipleChildCreateDataContract>();
                 listdc.Items = new CustomList<AllAttributesEntityMultipleChildCreateDataContract>();
                 foreach (var item in models.ChildNodes)
                 {
                    // Each child goes through the single-model TransformToCreate, so items in the
                    // list carry no audit data.
                    listdc.Items.Add(TransformToCreate(item.Value));
                 }
            }
			
            return listdc;
        }
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static AllAttributesEntityMultipleChildUpdateDataContract TransformToUpdate(AllAttributesEntityMultipleChildModel model)
        {
            // Copies the same fields as TransformToCreate and adds VersionNumber, which is copied
            // only when its wrapper exists and has a value.
            AllAttributesEntityMultipleChildUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new AllAttributesEntityMultipleChildUpdateDataContract();
				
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
				
                if (model.AggregationId != null && model.AggregationId.HasValue)
                {
                    dc.AggregationId = model.AggregationId.Value;
                }
				
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
				
                if (model.AllAttributesEntityMultipleCompositionId != null && model.AllAttributesEntityMultipleCompositionId.HasValue)
                {
                    dc.AllAttributesEntityMultipleCompositionId = model.AllAttributesEntityMultipleCompositionId.Value;
                }
				
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is unwrapped twice, like IsActive and Id, and dc keeps its
                    // default when the model has no version value.
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
				
            }

            return dc;
        }

        /// <summary>
        /// Transforms the node base to custom list data contract.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<AllAttributesEntityMultipleChildUpdateDataContract> TransformToUpdate(NodeBase<AllAttributesEntityMultipleChildModelValueNode> models)
        {
            // listdc stays null when models is null or has no child nodes, matching the other
            // node-tree conversions.
            CustomListDataContract<AllAttributesEntityMultipleChildUpdateDataContract> listdc = null;
		
            if (models != null && models.HasChildNodes)
            {
                 listdc = new CustomListDataContract<AllAttributesEntityMultipleChildUpdateDataContract>();
                 listdc.Items = new CustomList<AllAttributesEntityMultipleChildUpdateDataContract>();
                 foreach (var item in models.ChildNodes)
                 {
                    // Each child is converted by the single-model TransformToUpdate, so every item
                    // includes VersionNumber when the model has one.
                    listdc.Items.Add(TransformToUpdate(item.Value));
                 }
            }
			
            return listdc;
        }
    }
}
