/*
 * Converts data in both directions between MVC models and service data contracts for two entities.
 * The first Transform merges a batch of query-parameter data contracts into a model tree, matching
 * them by InternalUID. Existing nodes are updated and unknown ones are appended. The other methods
 * go the other way: each builds one NonPersistableEntity contract variant (full, create, update,
 * attribute group 1 or 2) from a model, copying only the attributes that variant carries. Each
 * list overload maps a tree's child nodes through the matching single-model method into a
 * CustomListDataContract.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts.ModelTests;

using AlraBex.Mvc.ModelTests.Models;
#endregion
namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter 
    {
        /// <summary>
        /// Merges dcs into list and returns the list, which may be a newly created one. Existing
        /// children are never removed, so repeated calls (for example, successive pages) accumulate
        /// nodes.
        /// </summary>
        public static NodeBase<SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModelValueNode> Transform(NodeBase<SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModelValueNode> list, CustomListDataContract<SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract> dcs)
        {
            // When dcs is null or empty, nothing is touched and the caller's list comes back as
            // given, which can still be null.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    // A tree is created only when there is at least one contract to put into it.
                    list = new NodeBase<SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModelValueNode>();
                }
                
                // Overwritten on every non-empty call, so the flag reflects the most recent batch
                // only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Maps each existing child's InternalUID to its model so incoming contracts can be
                // matched. ToDictionary throws ArgumentException if two existing children already
                // share an InternalUID.
                Dictionary<Guid, SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel> index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel tmp;
                
                foreach(SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and B, and dcs holds B and C. B's model is updated
                    // through the existing-model branch, and C becomes a new node. The resulting
                    // order is A, B, C.
                    if(!index.ContainsKey(dc.InternalUID))
                    {
                        // Passing null asks the single-contract overload to produce a fresh model,
                        // which is then wrapped in a value node.
                        tmp = Transform(null, dc);
                        list.AddChildNode(new SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModelValueNode(tmp));
                        // Recording the new model makes a repeated InternalUID later in the same
                        // batch reach the update branch instead of adding a second node.
                        index.Add(dc.InternalUID, tmp);
                    }
                    else
                    {
                        // The return value is discarded, so this branch has effect only through
                        // changes the overload makes to the model it is given.
                        Transform(index[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the full data contract. It is the only variant here that also receives audit
        /// data.
        /// </summary>
        public static Services.Contracts.ModelTests.NonPersistableEntityDataContract Transform(NonPersistableEntityModel model) 
        {
            // A null model yields a null contract rather than an empty one.
            Services.Contracts.ModelTests.NonPersistableEntityDataContract dc = null; 
            if (model != null)
            {
                dc = new Services.Contracts.ModelTests.NonPersistableEntityDataContract(); 
                if(model != null){
                // InternalUID is copied unconditionally, so every produced contract keeps the
                // model's identity for later matching.
                dc.InternalUID = model.InternalUID;
                }
                // Each attribute is copied only when its wrapper exists and reports HasValue.
                // Otherwise the contract property keeps whatever default the contract gives it.
                // Text wrappers yield the string directly, while the other wrappers need a second
                // .Value to reach the stored value.
                if(model.TextAtt != null && model.TextAtt.HasValue){
                    dc.TextAtt = model.TextAtt.Value;
                }
                if(model.TextAtt2 != null && model.TextAtt2.HasValue){
                    dc.TextAtt2 = model.TextAtt2.Value;
                }
                if(model.IntegerAtt != null && model.IntegerAtt.HasValue){
                    dc.IntegerAtt = model.IntegerAtt.Value.Value;
                }
                if(model.DecimalAtt != null && model.DecimalAtt.HasValue){
                    dc.DecimalAtt = model.DecimalAtt.Value.Value;
                }
                if(model.BooleanAtt != null && model.BooleanAtt.HasValue){
                    dc.BooleanAtt = model.BooleanAtt.Value.Value;
                }
                if(model.DateAtt != null && model.DateAtt.HasValue){
                    dc.DateAtt = model.DateAtt.Value.Value;
                }
                // The collection is handed to TransformToCUDList whenever it is non-null. A null
                // collection leaves the contract property unset.
                if(model.CompositionZero2Many != null){
                    dc.CompositionZero2Many = TransformToCUDList(model.CompositionZero2Many);
                }
                if(model.Id != null && model.Id.HasValue){
                    dc.Id = model.Id.Value.Value;
                }
                // Called after all attributes are set, and only when a contract was created. The
                // create and update variants below have no counterpart to this call.
                ModelHelper.FillAuditData(dc, model); 
            }
            
            return dc;
        }

        /// <summary>
        /// A null tree or one without children gives null, not an empty list. Otherwise Items holds
        /// one entry per child node, in child order.
        /// </summary>
        public static CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityDataContract> Transform(NodeBase<NonPersistableEntityModelValueNode> models)
        {
            CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityDataContract> list = null; 

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityDataContract> { Items = new CustomList<Services.Contracts.ModelTests.NonPersistableEntityDataContract>() };
                
                foreach (NonPersistableEntityModelValueNode node in models.ChildNodes)
                {
                    // A node whose Value is null contributes a null item, because the single-model
                    // overload returns null for it.
                    list.Items.Add(Transform(node.Value));
                }
            }

            return list;
        }
        
        /// <summary>
        /// Copies the same attributes as the full contract, including the composition collection
        /// and Id. It skips audit data and has no version number.
        /// </summary>
        public static Services.Contracts.ModelTests.NonPersistableEntityCreateDataContract TransformToCreate(NonPersistableEntityModel model) 
        {
            Services.Contracts.ModelTests.NonPersistableEntityCreateDataContract dc = null; 
            if (model != null)
            {
                dc = new Services.Contracts.ModelTests.NonPersistableEntityCreateDataContract(); 
                if(model != null){
                dc.InternalUID = model.InternalUID;
                }
                if(model.TextAtt != null && model.TextAtt.HasValue){
                    dc.TextAtt = model.TextAtt.Value;
                }
                if(model.TextAtt2 != null && model.TextAtt2.HasValue){
                    dc.TextAtt2 = model.TextAtt2.Value;
                }
                if(model.IntegerAtt != null && model.IntegerAtt.HasValue){
                    dc.IntegerAtt = model.IntegerAtt.Value.Value;
                }
                if(model.DecimalAtt != null && model.DecimalAtt.HasValue){
                    dc.DecimalAtt = model.DecimalAtt.Value.Value;
                }
                if(model.BooleanAtt != null && model.BooleanAtt.HasValue){
                    dc.BooleanAtt = model.BooleanAtt.Value.Value;
                }
                if(model.DateAtt != null && model.DateAtt.HasValue){
                    dc.DateAtt = model.DateAtt.Value.Value;
                }
                if(model.CompositionZero2Many != null){
                    dc.CompositionZero2Many = TransformToCUDList(model.CompositionZero2Many);
                }
                if(model.Id != null && model.Id.HasValue){
                    dc.Id = model.Id.Value.Value;
                }
             }
            
            return dc;
        }

        /// <summary>
        /// Same null and empty handling as the full-contract list overload, producing create
        /// contracts.
        /// </summary>
        public static CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityCreateDataContract> TransformToCreate(NodeBase<NonPersistableEntityModelValueNode> models)
        {
            CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityCreateDataContract> list = null; 

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityCreateDataContract> { Items = new CustomList<Services.Contracts.ModelTests.NonPersistableEntityCreateDataContract>() };
                
                foreach (NonPersistableEntityModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(node.Value));
                }
            }

            return list;
        }
        
        /// <summary>
        /// Copies the same attribute set as the create variant, plus VersionNumber. It still skips
        /// audit data.
        /// </summary>
        public static Services.Contracts.ModelTests.NonPersistableEntityUpdateDataContract TransformToUpdate(NonPersistableEntityModel model) 
        {
            Services.Contracts.ModelTests.NonPersistableEntityUpdateDataContract dc = null; 
            if (model != null)
            {
                dc = new Services.Contracts.ModelTests.NonPersistableEntityUpdateDataContract(); 
                if(model != null){
                dc.InternalUID = model.InternalUID;
                }
                if(model.TextAtt != null && model.TextAtt.HasValue){
                    dc.TextAtt = model.TextAtt.Value;
                }
                if(model.TextAtt2 != null && model.TextAtt2.HasValue){
                    dc.TextAtt2 = model.TextAtt2.Value;
                }
                if(model.IntegerAtt != null && model.IntegerAtt.HasValue){
                    dc.IntegerAtt = model.IntegerAtt.Value.Value;
                }
                if(model.DecimalAtt != null && model.DecimalAtt.HasValue){
                    dc.DecimalAtt = model.DecimalAtt.Value.Value;
                }
                if(model.BooleanAtt != null && model.BooleanAtt.HasValue){
                    dc.BooleanAtt = model.BooleanAtt.Value.Value;
                }
                if(model.DateAtt != null && model.DateAtt.HasValue){
                    dc.DateAtt = model.DateAtt.Value.Value;
                }
                if(model.CompositionZero2Many != null){
                    dc.CompositionZero2Many = TransformToCUDList(model.CompositionZero2Many);
                }
                if(model.Id != null && model.Id.HasValue){
                    dc.Id = model.Id.Value.Value;
                }
                // Follows the same wrapper rule as the other attributes. Without a value, the
                // contract's VersionNumber stays at its default.
                if(model.VersionNumber != null && model.VersionNumber.HasValue){
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
             }
            
            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree. Otherwise it produces one update contract per
        /// child node.
        /// </summary>
        public static CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityUpdateDataContract> TransformToUpdate(NodeBase<NonPersistableEntityModelValueNode> models)
        {
            CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityUpdateDataContract> list = null; 

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityUpdateDataContract> { Items = new CustomList<Services.Contracts.ModelTests.NonPersistableEntityUpdateDataContract>() };
                
                foreach (NonPersistableEntityModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return list;
        }
        
        /// <summary>
        /// Builds the group-2 contract, which carries only InternalUID, TextAtt, IntegerAtt and
        /// BooleanAtt. All other model attributes are ignored.
        /// </summary>
        public static Services.Contracts.ModelTests.NonPersistableEntityAttGrp2DataContract TransformToAttGrp2(NonPersistableEntityModel model) 
        {
            Services.Contracts.ModelTests.NonPersistableEntityAttGrp2DataContract dc = null; 
            if (model != null)
            {
                dc = new Services.Contracts.ModelTests.NonPersistableEntityAttGrp2DataContract(); 
                if(model != null){
                dc.InternalUID = model.InternalUID;
                }
                if(model.TextAtt != null && model.TextAtt.HasValue){
                    dc.TextAtt = model.TextAtt.Value;
                }
                if(model.IntegerAtt != null && model.IntegerAtt.HasValue){
                    dc.IntegerAtt = model.IntegerAtt.Value.Value;
                }
                if(model.BooleanAtt != null && model.BooleanAtt.HasValue){
                    dc.BooleanAtt = model.BooleanAtt.Value.Value;
                }
             }
            
            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree. Otherwise each child maps to one group-2
        /// contract, and null node values give null items.
        /// </summary>
        public static CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityAttGrp2DataContract> TransformToAttGrp2(NodeBase<NonPersistableEntityModelValueNode> models)
        {
            CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityAttGrp2DataContract> list = null; 

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityAttGrp2DataContract> { Items = new CustomList<Services.Contracts.ModelTests.NonPersistableEntityAttGrp2DataContract>() };
                
                foreach (NonPersistableEntityModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(TransformToAttGrp2(node.Value));
                }
            }

            return list;
        }
        
        /// <summary>
        /// Builds the group-1 contract, the narrowest variant here: only InternalUID, TextAtt and
        /// IntegerAtt are copied.
        /// </summary>
        public static Services.Contracts.ModelTests.NonPersistableEntityAttGrp1DataContract TransformToAttGrp1(NonPersistableEntityModel model) 
        {
            Services.Contracts.ModelTests.NonPersistableEntityAttGrp1DataContract dc = null; 
            if (model != null)
            {
                dc = new Services.Contracts.ModelTests.NonPersistableEntityAttGrp1DataContract(); 
                if(model != null){
                dc.InternalUID = model.InternalUID;
                }
                if(model.TextAtt != null && model.TextAtt.HasValue){
                    dc.TextAtt = model.TextAtt.Value;
                }
                if(model.IntegerAtt != null && model.IntegerAtt.HasValue){
                    dc.IntegerAtt = model.IntegerAtt.Value.Value;
                }
             }
            
            return dc;
        }

        /// <summary>
        /// Mirrors the other list overloads: it returns null when there are no children and
        /// otherwise keeps one group-1 contract per child, in order.
        /// </summary>
        public static CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityAttGrp1DataContract> TransformToAttGrp1(NodeBase<NonPersistableEntityModelValueNode> models)
        {
            CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityAttGrp1DataContract> list = null; 

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<Services.Contracts.ModelTests.NonPersistableEntityAttGrp1DataContract> { Items = new CustomList<Services.Contracts.ModelTests.NonPersistableEntityAttGrp1DataContract>() };
                
                foreach (NonPersistableEntityModelValueNode node in models.ChildNodes)
                {
                    list.Items.Add(TransformToAttGrp1(node.Value));
                }
            }

            return list;
        }

    }
}
