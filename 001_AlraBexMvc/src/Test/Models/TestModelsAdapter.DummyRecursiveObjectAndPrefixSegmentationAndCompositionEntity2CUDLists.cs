/*
 * Converts edited MVC tree-model collections for three entity kinds into create/update/delete list
 * contracts, and turns such contracts back into tree nodes. Each kind has a TransformToCUDList and
 * a list Transform overload, and all three pairs follow the same pattern. TransformToCUDList sorts
 * each node into new or existing entities by its Id, calling the per-entity TransformToCreate or
 * TransformToUpdate, and copies the removed ids into a delete list. The list Transform passes the
 * contract, the current node list, a fresh empty node and two per-entity converters to
 * ModelsAdapterHelper.TransformLists.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Transform to CUD List
        /// </summary>
        public static global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectCUDListDataContract TransformToCUDList(global::AlraBex.Mvc.Test.Models.DummyRecursiveObjectModelValueNodeCollectionValueNode model)
        {
            // The contract stays null until there is something to put in it, so the caller gets
            // null for a null model, or for a model with no value and no removed ids.
            global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectCUDListDataContract dc = null;
            
            // A null model skips both passes and goes straight to returning null.
            if (model != null)
            {
                // HasValue guards the read of Value, so a node without a value adds nothing to the
                // new or existing lists but can still add deletions below.
                if (model.HasValue)
                {
                    // Each entry's Value is the per-entity node that TransformToCreate or
                    // TransformToUpdate converts.
                    foreach(var item in model.Value)
                    {
                        // Only a positive Id counts as an existing entity. For example, Ids 5,
                        // null and 0 send 5 to ExistingEntities, and send both null and 0 to
                        // NewEntities, because the negated test is the same as Id > 0.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            //we have existing entities
                            if (dc == null) dc = new global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectCUDListDataContract();
                            // The wrapper and its Items list are created together on the first
                            // existing entity, so that later Add calls have a backing list.
                            if (dc.ExistingEntities == null) { dc.ExistingEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectUpdateDataContract>(); dc.ExistingEntities.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectUpdateDataContract>(); }
                            // Entries are added in the same order the collection enumerates them.
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            // This repeats the lazy creation, because the first item seen may be a
                            // new one.
                            if (dc == null) dc = new global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectCUDListDataContract();
                            // NewEntities is allocated only if at least one item has no positive
                            // Id, so it stays null when every item already exists.
                            if (dc.NewEntities == null) { dc.NewEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectCreateDataContract>(); dc.NewEntities.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectCreateDataContract>(); }
                            // Entities without a positive Id are converted with the create
                            // mapping, so the service receives them without an identity.
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Deletions are read from RemovedIds apart from Value. With no value and
                // RemovedIds [7, 9], the result holds only DeletedEntities [7, 9]. An empty list
                // is treated the same as null and allocates nothing.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // The contract may still be null here if no items were processed above.
                    if (dc == null) dc = new global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectCUDListDataContract();
                    // DeletedEntities holds raw long ids rather than contracts, because a deletion
                    // needs only the identity.
                    if (dc.DeletedEntities == null) { dc.DeletedEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(); dc.DeletedEntities.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<long>(); }
                    // Ids are copied one by one, in order, with no removal of duplicates.
                    foreach(var id in model.RemovedIds)
                    {
                        // Each removed id is appended to the contract's delete list.
                        dc.DeletedEntities.Add(id);
                    }                    
                }
            }
            // The result may be null, or may have any mix of the three lists set, each of them
            // non-empty when present.
            return dc;
        }

        /// <summary>
        /// Transform
        /// </summary>
        public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.DummyRecursiveObjectModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.DummyRecursiveObjectModelValueNode> list, global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectCUDListDataContract dc)
        {
            // The method group Transform is resolved by each Func signature, so one delegate takes
            // a create contract and the other an update contract. Both return a model. The third
            // argument is a newly built empty NodeBase, so no node is shared between calls.
            return ModelsAdapterHelper.TransformLists<global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectCUDListDataContract,
                                    global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectCreateDataContract,
                                    global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectUpdateDataContract,
                                    global::AlraBex.Mvc.Test.Models.DummyRecursiveObjectModelValueNode,
                                    global::AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel>(dc,
                                    list,
                                    new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.DummyRecursiveObjectModelValueNode>(),
                                    new System.Func<global::AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel, global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectCreateDataContract, global::AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel>(Transform),
                                    new System.Func<global::AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel, global::AlraBex.Services.Contracts.Test.DummyRecursiveObjectUpdateDataContract, global::AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel>(Transform)
                                    );
        }

        /// <summary>
        /// Transform to CUD List
        /// </summary>
        public static global::AlraBex.Services.Contracts.Test.PrefixSegmentationCUDListDataContract TransformToCUDList(global::AlraBex.Mvc.Test.Models.PrefixSegmentationModelValueNodeCollectionValueNode model)
        {
            // This follows the same lazy, null-until-needed rule as the first entity kind, now for
            // the prefix-segmentation contract.
            global::AlraBex.Services.Contracts.Test.PrefixSegmentationCUDListDataContract dc = null;
            
            // A null model gives a null contract.
            if (model != null)
            {
                // Entries are read only when the node reports a value.
                if (model.HasValue)
                {
                    // Each entry is sorted by its Id alone.
                    foreach(var item in model.Value)
                    {
                        // An Id of null, 0 or any negative number is treated as new. Only values
                        // above zero go to the update path.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            //we have existing entities
                            if (dc == null) dc = new global::AlraBex.Services.Contracts.Test.PrefixSegmentationCUDListDataContract();
                            // The wrapper and its Items list are created on first use, so they are
                            // never left without a backing list.
                            if (dc.ExistingEntities == null) { dc.ExistingEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlraBex.Services.Contracts.Test.PrefixSegmentationUpdateDataContract>(); dc.ExistingEntities.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlraBex.Services.Contracts.Test.PrefixSegmentationUpdateDataContract>(); }
                            // The update mapping is used for items that already carry a positive
                            // identity.
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            // The contract is created here when the first item seen is a new one.
                            if (dc == null) dc = new global::AlraBex.Services.Contracts.Test.PrefixSegmentationCUDListDataContract();
                            // NewEntities stays null if no item lacked a positive Id.
                            if (dc.NewEntities == null) { dc.NewEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlraBex.Services.Contracts.Test.PrefixSegmentationCreateDataContract>(); dc.NewEntities.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlraBex.Services.Contracts.Test.PrefixSegmentationCreateDataContract>(); }
                            // The create mapping is used for items without a positive identity.
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Removed ids are processed even when HasValue was false, so a deletion-only edit
                // still produces a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // The contract is created here if neither earlier branch ran.
                    if (dc == null) dc = new global::AlraBex.Services.Contracts.Test.PrefixSegmentationCUDListDataContract();
                    // The delete list carries plain long ids.
                    if (dc.DeletedEntities == null) { dc.DeletedEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(); dc.DeletedEntities.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<long>(); }
                    // Ids are copied in their original order.
                    foreach(var id in model.RemovedIds)
                    {
                        // Each removed id is appended to the delete list as it is read.
                        dc.DeletedEntities.Add(id);
                    }                    
                }
            }
            // Returns null or a contract whose present lists each hold at least one entry.
            return dc;
        }

        /// <summary>
        /// Transform
        /// </summary>
        public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.PrefixSegmentationModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.PrefixSegmentationModelValueNode> list, global::AlraBex.Services.Contracts.Test.PrefixSegmentationCUDListDataContract dc)
        {
            // The call has the same shape as the other list Transform overloads, with
            // prefix-segmentation types in place of the others. The Func casts choose which
            // Transform overload handles created and which handles updated contracts.
            return ModelsAdapterHelper.TransformLists<global::AlraBex.Services.Contracts.Test.PrefixSegmentationCUDListDataContract,
                                    global::AlraBex.Services.Contracts.Test.PrefixSegmentationCreateDataContract,
                                    global::AlraBex.Services.Contracts.Test.PrefixSegmentationUpdateDataContract,
                                    global::AlraBex.Mvc.Test.Models.PrefixSegmentationModelValueNode,
                                    global::AlraBex.Mvc.Test.Models.PrefixSegmentationModel>(dc,
                                    list,
                                    new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.PrefixSegmentationModelValueNode>(),
                                    new System.Func<global::AlraBex.Mvc.Test.Models.PrefixSegmentationModel, global::AlraBex.Services.Contracts.Test.PrefixSegmentationCreateDataContract, global::AlraBex.Mvc.Test.Models.PrefixSegmentationModel>(Transform),
                                    new System.Func<global::AlraBex.Mvc.Test.Models.PrefixSegmentationModel, global::AlraBex.Services.Contracts.Test.PrefixSegmentationUpdateDataContract, global::AlraBex.Mvc.Test.Models.PrefixSegmentationModel>(Transform)
                                    );
        }

        /// <summary>
        /// Transform to CUD List
        /// </summary>
        public static global::AlraBex.Services.Contracts.Test.CompositionEntity2CUDListDataContract TransformToCUDList(global::AlraBex.Mvc.Test.Models.CompositionEntity2ModelValueNodeCollectionValueNode model)
        {
            // The composition-entity contract is also built lazily and stays null when there is no
            // input.
            global::AlraBex.Services.Contracts.Test.CompositionEntity2CUDListDataContract dc = null;
            
            // A null model skips all work.
            if (model != null)
            {
                // Value is read only when HasValue is true.
                if (model.HasValue)
                {
                    // Items are enumerated in collection order.
                    foreach(var item in model.Value)
                    {
                        // The split is the same as before: Id > 0 goes to the update path, and
                        // null or non-positive Ids go to the create path.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            //we have existing entities
                            if (dc == null) dc = new global::AlraBex.Services.Contracts.Test.CompositionEntity2CUDListDataContract();
                            // The list wrapper and its Items are allocated on the first existing
                            // item.
                            if (dc.ExistingEntities == null) { dc.ExistingEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract>(); dc.ExistingEntities.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract>(); }
                            // Existing items are converted with the per-entity update mapping.
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            // The contract is created here if a new item comes first.
                            if (dc == null) dc = new global::AlraBex.Services.Contracts.Test.CompositionEntity2CUDListDataContract();
                            // The new-entity list and its Items are allocated on first need.
                            if (dc.NewEntities == null) { dc.NewEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract>(); dc.NewEntities.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract>(); }
                            // New items are converted with the per-entity create mapping.
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // RemovedIds is checked on its own, so deletions do not depend on HasValue.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // The contract is created when only deletions are present.
                    if (dc == null) dc = new global::AlraBex.Services.Contracts.Test.CompositionEntity2CUDListDataContract();
                    // The list of deleted ids is created once and then appended to.
                    if (dc.DeletedEntities == null) { dc.DeletedEntities = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(); dc.DeletedEntities.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<long>(); }
                    // Ids are copied without being filtered or checked for duplicates.
                    foreach(var id in model.RemovedIds)
                    {
                        // Each removed id is added to the delete list in turn.
                        dc.DeletedEntities.Add(id);
                    }                    
                }
            }
            // A caller must handle a null result, since no item and no removed id leaves the
            // contract unset.
            return dc;
        }

        /// <summary>
        /// Transform
        /// </summary>
        public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.CompositionEntity2ModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.CompositionEntity2ModelValueNode> list, global::AlraBex.Services.Contracts.Test.CompositionEntity2CUDListDataContract dc)
        {
            // The contract, the existing node list, a fresh empty node and the two typed
            // converters are passed to TransformLists, which builds the returned NodeBase.
            return ModelsAdapterHelper.TransformLists<global::AlraBex.Services.Contracts.Test.CompositionEntity2CUDListDataContract,
                                    global::AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract,
                                    global::AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract,
                                    global::AlraBex.Mvc.Test.Models.CompositionEntity2ModelValueNode,
                                    global::AlraBex.Mvc.Test.Models.CompositionEntity2Model>(dc,
                                    list,
                                    new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlraBex.Mvc.Test.Models.CompositionEntity2ModelValueNode>(),
                                    new System.Func<global::AlraBex.Mvc.Test.Models.CompositionEntity2Model, global::AlraBex.Services.Contracts.Test.CompositionEntity2CreateDataContract, global::AlraBex.Mvc.Test.Models.CompositionEntity2Model>(Transform),
                                    new System.Func<global::AlraBex.Mvc.Test.Models.CompositionEntity2Model, global::AlraBex.Services.Contracts.Test.CompositionEntity2UpdateDataContract, global::AlraBex.Mvc.Test.Models.CompositionEntity2Model>(Transform)
                                    );
        }
    }
}
