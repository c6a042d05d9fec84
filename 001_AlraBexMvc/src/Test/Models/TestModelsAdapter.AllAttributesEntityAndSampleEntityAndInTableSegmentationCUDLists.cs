/*
 * Converts edited collections of three entity kinds between MVC tree-model nodes and service
 * contracts that split changes into create, update and delete lists. For each kind,
 * TransformToCUDList walks the node collection. It sends each item with a positive Id to the
 * update list and every other item to the create list, then copies the collection's removed ids
 * into the delete list. The matching Transform overload goes the other way, handing a returned CUD
 * contract and the current node list to ModelsAdapterHelper.TransformLists. The three kinds follow
 * identical logic and share no state, so a change to one usually needs repeating in the other two.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
    {
        /// <summary>
        /// The result starts as null and is only built when the first item or removed id needs it,
        /// so a null model, or one with no value and no removed ids, returns null rather than an
        /// empty contract. Example: items with Id 5, null and 0 plus RemovedIds {7} give one update
        /// contract, two create contracts and one deleted id 7. Input order is kept within each
        /// list.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.AllAttributesEntityCUDListDataContract TransformToCUDList(AllAttributesEntityModelValueNodeCollectionValueNode model)
        {
	        AlraBex.Services.Contracts.Test.AllAttributesEntityCUDListDataContract retVal = null;
			
            if (model != null)
            {
                // When HasValue is false, no items are converted, but removed ids below are still
                // collected.
                if (model.HasValue)
                {
                    foreach (AllAttributesEntityModelValueNode item in model.Value)
                    {
                        // An item counts as existing only when its Id is set and above zero; a
                        // missing, zero or negative Id marks it as new, so Id 0 becomes a create,
                        // not an update.
                        if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
                        {
                            if (retVal == null)
                            {
                                retVal = new AlraBex.Services.Contracts.Test.AllAttributesEntityCUDListDataContract();
                            }

                            // The wrapper and its Items list are created together on first use, so
                            // Add always has a backing list; a category with no entries stays null
                            // instead of holding an empty list.
                            if (retVal.ExistingEntities == null)
                            {
                                retVal.ExistingEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityUpdateDataContract>();
                                retVal.ExistingEntities.Items = new CustomList<AlraBex.Services.Contracts.Test.AllAttributesEntityUpdateDataContract>();
                            }
                            // Each existing item becomes an update contract through the
                            // TransformToUpdate overload chosen by the item's value type.
                            retVal.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (retVal == null)
                            {
                                retVal = new AlraBex.Services.Contracts.Test.AllAttributesEntityCUDListDataContract();
                            }
                            
                            if (retVal.NewEntities == null)
                            {
                                retVal.NewEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityCreateDataContract>();
                                retVal.NewEntities.Items = new CustomList<AlraBex.Services.Contracts.Test.AllAttributesEntityCreateDataContract>();
                            }
                            
                            // New items go through the TransformToCreate overload for this value
                            // type, which produces the create contract that carries no server id.
                            retVal.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Deletions are gathered independently of HasValue, so a collection whose items
                // were all removed still reports them; a null or empty RemovedIds leaves
                // DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (retVal == null)
                    {
                        retVal = new AlraBex.Services.Contracts.Test.AllAttributesEntityCUDListDataContract();
                    }

                    if (retVal.DeletedEntities == null)
                    {
                        retVal.DeletedEntities = new CustomListDataContract<long>();
                        retVal.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied as given, in order; duplicates are not filtered out here.
                    foreach (long id in model.RemovedIds)
                    {
                        retVal.DeletedEntities.Add(id);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Maps a CUD contract back onto the node list by delegating to
        /// ModelsAdapterHelper.TransformLists with the contract, the current list and a fresh empty
        /// NodeBase. The Transform method group appears twice, and overload resolution picks a
        /// different overload for each delegate parameter according to the delegate types
        /// TransformLists expects.
        /// </summary>
        public static NodeBase<AllAttributesEntityModelValueNode> Transform(NodeBase<AllAttributesEntityModelValueNode> list, AlraBex.Services.Contracts.Test.AllAttributesEntityCUDListDataContract dc)
        {
            return ModelsAdapterHelper
            	.TransformLists<
            		AlraBex.Services.Contracts.Test.AllAttributesEntityCUDListDataContract,
            		AlraBex.Services.Contracts.Test.AllAttributesEntityCreateDataContract,
            		AlraBex.Services.Contracts.Test.AllAttributesEntityUpdateDataContract,
            		AllAttributesEntityModelValueNode,
            		AllAttributesEntityModel
            		>(dc, list, new NodeBase<AllAttributesEntityModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Same create, update and delete split as the AllAttributesEntity overload, applied to
        /// SampleEntity nodes; it returns null when there is nothing to report.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.SampleEntityCUDListDataContract TransformToCUDList(SampleEntityModelValueNodeCollectionValueNode model)
        {
	        AlraBex.Services.Contracts.Test.SampleEntityCUDListDataContract retVal = null;
			
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (SampleEntityModelValueNode item in model.Value)
                    {
                        // A positive Id routes the item to updates; any other Id routes it to
                        // creates.
                        if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
                        {
                            if (retVal == null)
                            {
                                retVal = new AlraBex.Services.Contracts.Test.SampleEntityCUDListDataContract();
                            }

                            if (retVal.ExistingEntities == null)
                            {
                                retVal.ExistingEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract>();
                                retVal.ExistingEntities.Items = new CustomList<AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract>();
                            }
                            // Converted through the TransformToUpdate overload that accepts this
                            // node's value type.
                            retVal.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (retVal == null)
                            {
                                retVal = new AlraBex.Services.Contracts.Test.SampleEntityCUDListDataContract();
                            }
                            
                            if (retVal.NewEntities == null)
                            {
                                retVal.NewEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract>();
                                retVal.NewEntities.Items = new CustomList<AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract>();
                            }
                            
                            // Converted through the TransformToCreate overload that accepts this
                            // node's value type.
                            retVal.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Removed ids are read even when the collection has no value, so pure deletions
                // still produce a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (retVal == null)
                    {
                        retVal = new AlraBex.Services.Contracts.Test.SampleEntityCUDListDataContract();
                    }

                    if (retVal.DeletedEntities == null)
                    {
                        retVal.DeletedEntities = new CustomListDataContract<long>();
                        retVal.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        retVal.DeletedEntities.Add(id);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Reverse mapping for SampleEntity: TransformLists receives the contract, the current
        /// list, a new empty NodeBase, and the Transform method group twice, resolved to two
        /// different overloads by the expected delegate types.
        /// </summary>
        public static NodeBase<SampleEntityModelValueNode> Transform(NodeBase<SampleEntityModelValueNode> list, AlraBex.Services.Contracts.Test.SampleEntityCUDListDataContract dc)
        {
            return ModelsAdapterHelper
            	.TransformLists<
            		AlraBex.Services.Contracts.Test.SampleEntityCUDListDataContract,
            		AlraBex.Services.Contracts.Test.SampleEntityCreateDataContract,
            		AlraBex.Services.Contracts.Test.SampleEntityUpdateDataContract,
            		SampleEntityModelValueNode,
            		SampleEntityModel
            		>(dc, list, new NodeBase<SampleEntityModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Same create, update and delete split for InTableSegmentation nodes; a null model or one
        /// with nothing to report yields null.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.InTableSegmentationCUDListDataContract TransformToCUDList(InTableSegmentationModelValueNodeCollectionValueNode model)
        {
	        AlraBex.Services.Contracts.Test.InTableSegmentationCUDListDataContract retVal = null;
			
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (InTableSegmentationModelValueNode item in model.Value)
                    {
                        // Ids of zero or below, or missing, mean the item has not been saved yet
                        // and is sent as a create.
                        if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
                        {
                            if (retVal == null)
                            {
                                retVal = new AlraBex.Services.Contracts.Test.InTableSegmentationCUDListDataContract();
                            }

                            if (retVal.ExistingEntities == null)
                            {
                                retVal.ExistingEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.InTableSegmentationUpdateDataContract>();
                                retVal.ExistingEntities.Items = new CustomList<AlraBex.Services.Contracts.Test.InTableSegmentationUpdateDataContract>();
                            }
                            // Converted through the TransformToUpdate overload that accepts this
                            // node's value type.
                            retVal.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (retVal == null)
                            {
                                retVal = new AlraBex.Services.Contracts.Test.InTableSegmentationCUDListDataContract();
                            }
                            
                            if (retVal.NewEntities == null)
                            {
                                retVal.NewEntities = new CustomListDataContract<AlraBex.Services.Contracts.Test.InTableSegmentationCreateDataContract>();
                                retVal.NewEntities.Items = new CustomList<AlraBex.Services.Contracts.Test.InTableSegmentationCreateDataContract>();
                            }
                            
                            // Converted through the TransformToCreate overload that accepts this
                            // node's value type.
                            retVal.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
                // Deleted ids are appended after all items, and only when at least one id is
                // present.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (retVal == null)
                    {
                        retVal = new AlraBex.Services.Contracts.Test.InTableSegmentationCUDListDataContract();
                    }

                    if (retVal.DeletedEntities == null)
                    {
                        retVal.DeletedEntities = new CustomListDataContract<long>();
                        retVal.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        retVal.DeletedEntities.Add(id);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Reverse mapping for InTableSegmentation, handing the contract, the existing list and a
        /// new empty NodeBase to TransformLists. The Transform method group is passed twice, and
        /// each use resolves to the overload matching its delegate type.
        /// </summary>
        public static NodeBase<InTableSegmentationModelValueNode> Transform(NodeBase<InTableSegmentationModelValueNode> list, AlraBex.Services.Contracts.Test.InTableSegmentationCUDListDataContract dc)
        {
            return ModelsAdapterHelper
            	.TransformLists<
            		AlraBex.Services.Contracts.Test.InTableSegmentationCUDListDataContract,
            		AlraBex.Services.Contracts.Test.InTableSegmentationCreateDataContract,
            		AlraBex.Services.Contracts.Test.InTableSegmentationUpdateDataContract,
            		InTableSegmentationModelValueNode,
            		InTableSegmentationModel
            		>(dc, list, new NodeBase<InTableSegmentationModelValueNode>(), Transform, Transform);
        }
        
    }
}
