/*
 * Turns edited grid collections of three entity kinds into create/update/delete bundles for a
 * service call, and merges a returned bundle back into a node list. Each TransformToCUDList walks
 * the collection's values. Items without a positive Id go to the new list and the rest go to the
 * existing list, then removed ids are appended as deletions. Containers are created only when
 * first needed, so the bundle stays null unless there is at least one item or removed id. The
 * Transform overloads pass the bundle, the current list and a fresh empty node to
 * ModelsAdapterHelper.TransformLists, along with per-item Transform overloads as delegates.
 */
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        #region RootEntity
        /// <summary>
        /// Returns null when model is null, or when it has no values and no removed ids, so callers
        /// must handle a null bundle rather than an empty one. Example: items with Id null and 7
        /// plus RemovedIds {3} give one new, one existing and one deleted entry.
        /// </summary>
        public static RootEntityCUDListDataContract TransformToCUDList(RootEntityModelValueNodeCollectionValueNode model)
        {
            // Left null until some item or removed id needs a place, so an untouched grid produces
            // nothing to send.
            RootEntityCUDListDataContract dc = null;
            if (model != null)
            {
                // When HasValue is false, classification is skipped, but removed ids below are
                // still processed, so a fully cleared grid can still yield deletions.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A missing, zero or negative Id marks a row not yet saved; only a
                        // positive Id counts as existing. item.Value is dereferenced without a
                        // check, so each entry must carry a value.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // The lazy creation is repeated in each branch because either branch,
                            // or the deletion step, may be the first to need the bundle.
                            if (dc == null)
                            {
                                dc = new RootEntityCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                // The wrapper and its inner Items list are both assigned before
                                // the first Add on this list.
                                dc.NewEntities = new CustomListDataContract<RootEntityCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<RootEntityCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new RootEntityCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<RootEntityUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<RootEntityUpdateDataContract>();
                            }
                            // Existing rows become update contracts built from the item's current
                            // values; the Id decides only the branch.
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Deletions come only from RemovedIds, never from the values, and an empty or null
                // set adds no DeletedEntities list.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new RootEntityCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in their enumeration order without filtering duplicates or
                    // non-positive values.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Merges the service bundle into list through the shared helper. A new empty NodeBase is
        /// supplied on each call, and the two Transform arguments are per-item overloads picked by
        /// the delegate types TransformLists expects.
        /// </summary>
        public static NodeBase<RootEntityModelValueNode> Transform(NodeBase<RootEntityModelValueNode> list, RootEntityCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                RootEntityCUDListDataContract, RootEntityCreateDataContract, RootEntityUpdateDataContract, 
                RootEntityModelValueNode, RootEntityModel>(dc, list, new NodeBase<RootEntityModelValueNode>(), Transform, Transform);
        }

        #region Elements
        #region FullSampleGridEntity
        /// <summary>
        /// Grid entity rows follow the same rules: a null model or no values and no removed ids
        /// returns null, and a non-positive or missing Id means a new row.
        /// </summary>
        public static ElementsFullSampleGridEntityCUDListDataContract TransformToCUDList(ElementsFullSampleGridEntityModelValueNodeCollectionValueNode model)
        {
            ElementsFullSampleGridEntityCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Example: Ids 0, 5 and null put two rows in NewEntities and one in
                        // ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new ElementsFullSampleGridEntityCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<ElementsFullSampleGridEntityCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<ElementsFullSampleGridEntityCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new ElementsFullSampleGridEntityCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<ElementsFullSampleGridEntityUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<ElementsFullSampleGridEntityUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removed grid rows become deletions even when the value collection is empty.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new ElementsFullSampleGridEntityCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Same merge as the root version, typed for grid entity nodes and contracts. It is given
        /// its own fresh empty node.
        /// </summary>
        public static NodeBase<ElementsFullSampleGridEntityModelValueNode> Transform(NodeBase<ElementsFullSampleGridEntityModelValueNode> list, ElementsFullSampleGridEntityCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                ElementsFullSampleGridEntityCUDListDataContract, ElementsFullSampleGridEntityCreateDataContract, ElementsFullSampleGridEntityUpdateDataContract,
                ElementsFullSampleGridEntityModelValueNode, ElementsFullSampleGridEntityModel>(dc, list, new NodeBase<ElementsFullSampleGridEntityModelValueNode>(), Transform, Transform);
        }
        #endregion FullSampleGridEntity
        #endregion Elements
        #endregion RootEntity

        #region CloneBaseEntity
        /// <summary>
        /// Clone base entities follow the same split: a missing or non-positive Id means create, a
        /// positive Id means update, and RemovedIds means delete.
        /// </summary>
        public static CloneBaseEntityCUDListDataContract TransformToCUDList(CloneBaseEntityModelValueNodeCollectionValueNode model)
        {
            CloneBaseEntityCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Id -1 is treated like a missing Id and produces a create contract.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new CloneBaseEntityCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<CloneBaseEntityCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<CloneBaseEntityCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new CloneBaseEntityCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<CloneBaseEntityUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<CloneBaseEntityUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Deletions are gathered after all values, so they go to DeletedEntities
                // regardless of what the loop added.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new CloneBaseEntityCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // Null here means nothing changed for this collection.
            return dc;
        }

        /// <summary>
        /// Merges a clone base entity bundle into list with the same helper, a new empty node and
        /// the per-item Transform overloads.
        /// </summary>
        public static NodeBase<CloneBaseEntityModelValueNode> Transform(NodeBase<CloneBaseEntityModelValueNode> list, CloneBaseEntityCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                CloneBaseEntityCUDListDataContract, CloneBaseEntityCreateDataContract, CloneBaseEntityUpdateDataContract,
                CloneBaseEntityModelValueNode, CloneBaseEntityModel>(dc, list, new NodeBase<CloneBaseEntityModelValueNode>(), Transform, Transform);
        }
        #endregion
    }
}
