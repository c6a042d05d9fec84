/*
 * Turns an edited collection of CompositionAttributesEntity, HierarchicalEntity or
 * InTableSegmentationJoin model nodes into one CUD list contract, and turns such a contract back
 * into a node tree. Each TransformToCUDList sorts items into new or existing entities by their Id
 * and copies removed IDs into the deleted list. The item conversions are done by the
 * TransformToCreate and TransformToUpdate overloads of this partial class. Each Transform hands
 * the contract, the existing list and a fresh node to ModelsAdapterHelper.TransformLists. The
 * three entity kinds follow the same pattern, so a change to one usually needs the same change in
 * the other two.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Returns null when there is nothing to send: a null model, or a model with no value and
        /// no removed IDs, so callers must handle a null result. Each of the three sub-lists is
        /// created only when its first entry appears, so a sub-list left null means that category
        /// was empty.
        /// </summary>
        public static CompositionAttributesEntityCUDListDataContract TransformToCUDList(CompositionAttributesEntityModelValueNodeCollectionValueNode model)
        {
            // The contract is built lazily by whichever branch first has data, so every branch
            // first checks this for null.
            CompositionAttributesEntityCUDListDataContract cudList = null;
            if (model != null)
            {
                // RemovedIds is checked outside this block, so a model with no value but with
                // removed IDs still yields a deletion-only contract.
                if (model.HasValue)
                {
                    //process items
                    foreach (CompositionAttributesEntityModelValueNode item in model.Value)
                    {
                        // A missing Id or any value of zero or less counts as new. For example,
                        // items with Ids null, 0, -1 and 7 give three create entries and one
                        // update entry. Order within each sub-list follows the order of
                        // model.Value.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            //new records
                            if (cudList == null)
                            {
                                cudList = new CompositionAttributesEntityCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                // The list wrapper and its Items collection are created together
                                // before the first Add, so later items only append.
                                cudList.NewEntities = new CustomListDataContract<CompositionAttributesEntityCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<CompositionAttributesEntityCreateDataContract>();
                            }
                            // The create contract is built from the item's Value by the
                            // TransformToCreate overload that matches this model type.
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            //update existing
                            if (cudList == null)
                            {
                                cudList = new CompositionAttributesEntityCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<CompositionAttributesEntityUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<CompositionAttributesEntityUpdateDataContract>();
                            }
                            // Only items with a positive Id get here, and each one is sent as an
                            // update, whether or not its fields changed.
                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                //delete
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // This may be the first point where the contract is created, when no items
                    // were present.
                    if (cudList == null)
                    {
                        cudList = new CompositionAttributesEntityCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }

                    // IDs are copied as given, with no dedup and no Id check. For example,
                    // RemovedIds {3, 4} gives DeletedEntities {3, 4} next to any new or existing
                    // entries.
                    foreach (long removedId in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(removedId);
                    }
                }
            }

            // The result may be null or hold any mix of the three sub-lists.
            return cudList;
        }
        /// <summary>
        /// Takes the existing node list and a contract and returns the node built by
        /// ModelsAdapterHelper.TransformLists.
        /// </summary>
        public static NodeBase<CompositionAttributesEntityModelValueNode> Transform(NodeBase<CompositionAttributesEntityModelValueNode> list, CompositionAttributesEntityCUDListDataContract dc)
        {
            // A new empty NodeBase is passed on each call. The two Transform method groups are
            // resolved by the compiler to the overloads in this class whose signatures match the
            // delegate types TransformLists expects for the create and update contracts.
            return ModelsAdapterHelper.TransformLists<CompositionAttributesEntityCUDListDataContract, CompositionAttributesEntityCreateDataContract, CompositionAttributesEntityUpdateDataContract, CompositionAttributesEntityModelValueNode, CompositionAttributesEntityModel>(dc, list, new NodeBase<CompositionAttributesEntityModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same rules as the CompositionAttributesEntity version: null when empty, Id of zero or
        /// less or missing means create, positive Id means update, RemovedIds become deletions.
        /// </summary>
        public static HierarchicalEntityCUDListDataContract TransformToCUDList(HierarchicalEntityModelValueNodeCollectionValueNode model)
        {
            HierarchicalEntityCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    //process items
                    foreach (HierarchicalEntityModelValueNode item in model.Value)
                    {
                        // Missing or non-positive Ids go to NewEntities; positive Ids go to
                        // ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            //new records
                            if (cudList == null)
                            {
                                cudList = new HierarchicalEntityCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<HierarchicalEntityCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<HierarchicalEntityCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            //update existing
                            if (cudList == null)
                            {
                                cudList = new HierarchicalEntityCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<HierarchicalEntityUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<HierarchicalEntityUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                //delete
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Reached with a null contract when the model had no items but did have
                    // removed IDs.
                    if (cudList == null)
                    {
                        cudList = new HierarchicalEntityCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Each removed ID is appended in order, with duplicates kept.
                    foreach (long removedId in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(removedId);
                    }
                }
            }

            // Null means no creates, updates or deletes for HierarchicalEntity.
            return cudList;
        }
        /// <summary>
        /// Same delegation as the other Transform overloads, typed for HierarchicalEntity contracts
        /// and models.
        /// </summary>
        public static NodeBase<HierarchicalEntityModelValueNode> Transform(NodeBase<HierarchicalEntityModelValueNode> list, HierarchicalEntityCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<HierarchicalEntityCUDListDataContract, HierarchicalEntityCreateDataContract, HierarchicalEntityUpdateDataContract, HierarchicalEntityModelValueNode, HierarchicalEntityModel>(dc, list, new NodeBase<HierarchicalEntityModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same split as the two methods above, applied to InTableSegmentationJoin nodes.
        /// </summary>
        public static InTableSegmentationJoinCUDListDataContract TransformToCUDList(InTableSegmentationJoinModelValueNodeCollectionValueNode model)
        {
            InTableSegmentationJoinCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    //process items
                    foreach (InTableSegmentationJoinModelValueNode item in model.Value)
                    {
                        // The same Id test as the other two kinds: an Id of -1, 0 or none creates
                        // a record and any positive Id updates one.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            //new records
                            if (cudList == null)
                            {
                                cudList = new InTableSegmentationJoinCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<InTableSegmentationJoinCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<InTableSegmentationJoinCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            //update existing
                            if (cudList == null)
                            {
                                cudList = new InTableSegmentationJoinCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<InTableSegmentationJoinUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<InTableSegmentationJoinUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                //delete
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // The contract is created here when no items caused it to be created earlier.
                    if (cudList == null)
                    {
                        cudList = new InTableSegmentationJoinCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CustomList<long>();
                    }

                    // IDs are added as given, without checking whether they also appear among the
                    // existing items.
                    foreach (long removedId in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(removedId);
                    }
                }
            }

            // A null return means there were no item or deletion changes for
            // InTableSegmentationJoin.
            return cudList;
        }
        /// <summary>
        /// Rebuilds the InTableSegmentationJoin node list from a contract by passing it to
        /// TransformLists.
        /// </summary>
        public static NodeBase<InTableSegmentationJoinModelValueNode> Transform(NodeBase<InTableSegmentationJoinModelValueNode> list, InTableSegmentationJoinCUDListDataContract dc)
        {
            // The generic arguments must stay in the order contract, create, update, node, model,
            // matching the other two overloads; the fresh NodeBase is the target passed along with
            // the existing list.
            return ModelsAdapterHelper.TransformLists<InTableSegmentationJoinCUDListDataContract, InTableSegmentationJoinCreateDataContract, InTableSegmentationJoinUpdateDataContract, InTableSegmentationJoinModelValueNode, InTableSegmentationJoinModel>(dc, list, new NodeBase<InTableSegmentationJoinModelValueNode>(), Transform, Transform);
        }
    }
}
