/*
 * Converts three kinds of editable child collections between view-model node collections and
 * create/update/delete list data contracts, in both directions. For each kind, TransformToCUDList
 * walks the model's value nodes and sorts each one into a new or an existing entry by its Id, then
 * copies the removed Ids into a delete list. The reverse Transform passes the data contract and
 * the current node list to ModelsAdapterHelper.TransformLists, together with per-item Transform
 * overloads. The three sections follow the same pattern and differ only in their types.
 */
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.ComponentModel.DataAnnotations;



namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// A static class which transforms Models into Contract DataContracts and vice-versa.
    /// </summary>
    public static partial class TestModelsAdapter
    {
        #region ------------------------- Transform ElementsFullSampleRadioButtonMatrixEntityModel -------------------------

        /// <summary>
        /// Transform an ElementsFullSampleRadioButtonMatrixEntityModel into a CUDListDataContract instance.
        /// </summary>
        /// <param name="model">The ElementsFullSampleRadioButtonMatrixEntityModel instance to be transformed.</param>
        public static ElementsFullSampleRadioButtonMatrixEntityCUDListDataContract TransformToCUDList(ElementsFullSampleRadioButtonMatrixEntityModelValueNodeCollectionValueNode model)
        {
            // The result starts as null and is created only when there is something to add. A null
            // model, or a model with no value and no removed ids, therefore yields null, so
            // callers must treat a null return as "no changes".
            ElementsFullSampleRadioButtonMatrixEntityCUDListDataContract CUDList = null;

            // A null model skips all work and returns the null result.
            if (model != null)
            {
                // When HasValue is false, only the item classification is skipped; removed ids
                // below are still collected.
                if (model.HasValue)
                {
                    foreach (ElementsFullSampleRadioButtonMatrixEntityModelValueNode childValue in model.Value)
                    {
                        // An item counts as new when its Id is missing or not positive, and as
                        // existing otherwise. For example, Id null, 0 or -3 goes to NewEntities,
                        // while Id 42 goes to ExistingEntities. Each childValue and its Value must
                        // be non-null, because both are dereferenced without a check.
                        if (!childValue.Value.Id.HasValue || childValue.Value.Id.Value <= 0)
                        {
                            if (CUDList == null) { CUDList = new ElementsFullSampleRadioButtonMatrixEntityCUDListDataContract(); }
                            // The list wrapper and its inner Items are created together just
                            // before the first Add, so a category with no items stays null rather
                            // than becoming an empty list.
                            if (CUDList.NewEntities == null)
                            {
                                CUDList.NewEntities = new CustomListDataContract<ElementsFullSampleRadioButtonMatrixEntityCreateDataContract>();
                                CUDList.NewEntities.Items = new CustomList<ElementsFullSampleRadioButtonMatrixEntityCreateDataContract>();
                            }
                            // Items are appended in the model's iteration order, each converted by
                            // the TransformToCreate overload for this entity type.
                            CUDList.NewEntities.Add(TransformToCreate(childValue.Value));
                        }
                        else
                        {
                            // The result object may already exist from an earlier new item, so it
                            // is created here only if it is still null.
                            if (CUDList == null) { CUDList = new ElementsFullSampleRadioButtonMatrixEntityCUDListDataContract(); }
                            if (CUDList.ExistingEntities == null)
                            {
                                CUDList.ExistingEntities = new CustomListDataContract<ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract>();
                                CUDList.ExistingEntities.Items = new CustomList<ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract>();
                            }
                            // Existing items are converted by the TransformToUpdate overload,
                            // which keeps their positive Id for the update.
                            CUDList.ExistingEntities.Add(TransformToUpdate(childValue.Value));
                        }
                    }
                }

                // Deletions are gathered after creates and updates, and independently of HasValue.
                // For example, one item with Id null, one with Id 7 and RemovedIds {3, 5} give one
                // create, one update and deletes [3, 5]. A null or empty RemovedIds leaves
                // DeletedEntities null.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (CUDList == null) { CUDList = new ElementsFullSampleRadioButtonMatrixEntityCUDListDataContract(); }
                    if (CUDList.DeletedEntities == null)
                    {
                        CUDList.DeletedEntities = new CustomListDataContract<long>();
                        CUDList.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are copied exactly as given, with no de-duplication and no check against
                    // the Ids sent as updates.
                    foreach (var deletedId in model.RemovedIds)
                    {
                        CUDList.DeletedEntities.Add(deletedId);
                    }
                }
            }

            // Any of NewEntities, ExistingEntities and DeletedEntities may be null on its own;
            // only the categories that received an entry are set.
            return CUDList;
        }

        /// <summary>
        /// Transform an ElementsFullSampleRadioButtonMatrixEntityCUDListDataContract instance into a NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> instance.
        /// </summary>
        /// <param name="dc">The ElementsFullSampleRadioButtonMatrixEntityCUDListDataContract instance to be transformed.</param>
        public static NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> Transform(
            NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> list,
            ElementsFullSampleRadioButtonMatrixEntityCUDListDataContract dc)
        {
            // TransformLists receives the contract, the caller's current node list and a fresh
            // empty NodeBase, plus two Transform method groups. The compiler binds these to the
            // per-item overloads that match the delegate types implied by the five generic
            // arguments. The generic order is the CUD contract, then the create contract, the
            // update contract, the value node and the model.
            return ModelsAdapterHelper.TransformLists < ElementsFullSampleRadioButtonMatrixEntityCUDListDataContract, ElementsFullSampleRadioButtonMatrixEntityCreateDataContract, ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract, ElementsFullSampleRadioButtonMatrixEntityModelValueNode, ElementsFullSampleRadioButtonMatrixEntityModel>
                    (dc, list, new NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode>(), Transform, Transform);
        }
        #endregion


        #region ------------------------- Transform JoinQueryInjectionModel -------------------------

        /// <summary>
        /// Transform an JoinQueryInjectionModel into a CUDListDataContract instance.
        /// </summary>
        /// <param name="model">The JoinQueryInjectionModel instance to be transformed.</param>
        public static JoinQueryInjectionCUDListDataContract TransformToCUDList(JoinQueryInjectionModelValueNodeCollectionValueNode model)
        {
            // This follows the same lazy pattern as the matrix section: the result stays null
            // unless at least one item or removed id is found.
            JoinQueryInjectionCUDListDataContract CUDList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (JoinQueryInjectionModelValueNode childValue in model.Value)
                    {
                        // The same Id rule applies: a missing Id or one of 0 or less means create,
                        // and any positive Id means update.
                        if (!childValue.Value.Id.HasValue || childValue.Value.Id.Value <= 0)
                        {
                            if (CUDList == null) { CUDList = new JoinQueryInjectionCUDListDataContract(); }
                            if (CUDList.NewEntities == null)
                            {
                                CUDList.NewEntities = new CustomListDataContract<JoinQueryInjectionCreateDataContract>();
                                CUDList.NewEntities.Items = new CustomList<JoinQueryInjectionCreateDataContract>();
                            }
                            // Each conversion here resolves to the TransformToCreate overload that
                            // takes a join query injection model.
                            CUDList.NewEntities.Add(TransformToCreate(childValue.Value));
                        }
                        else
                        {
                            if (CUDList == null) { CUDList = new JoinQueryInjectionCUDListDataContract(); }
                            if (CUDList.ExistingEntities == null)
                            {
                                CUDList.ExistingEntities = new CustomListDataContract<JoinQueryInjectionUpdateDataContract>();
                                CUDList.ExistingEntities.Items = new CustomList<JoinQueryInjectionUpdateDataContract>();
                            }
                            // Updates are built by the TransformToUpdate overload for this model,
                            // in iteration order.
                            CUDList.ExistingEntities.Add(TransformToUpdate(childValue.Value));
                        }
                    }
                }

                // Removed ids are added even when HasValue is false. A model holding only
                // RemovedIds {9} returns a result whose only non-null list is DeletedEntities with
                // [9].
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (CUDList == null) { CUDList = new JoinQueryInjectionCUDListDataContract(); }
                    if (CUDList.DeletedEntities == null)
                    {
                        CUDList.DeletedEntities = new CustomListDataContract<long>();
                        CUDList.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var deletedId in model.RemovedIds)
                    {
                        CUDList.DeletedEntities.Add(deletedId);
                    }
                }
            }

            // The return may be null, or partly filled with null categories, just as in the other
            // sections.
            return CUDList;
        }

        /// <summary>
        /// Transform an JoinQueryInjectionCUDListDataContract instance into a NodeBase<JoinQueryInjectionModelValueNode> instance.
        /// </summary>
        /// <param name="dc">The JoinQueryInjectionCUDListDataContract instance to be transformed.</param>
        public static NodeBase<JoinQueryInjectionModelValueNode> Transform(
            NodeBase<JoinQueryInjectionModelValueNode> list,
            JoinQueryInjectionCUDListDataContract dc)
        {
            // This delegates to the shared helper with the join query injection types. The fresh
            // NodeBase is passed alongside the existing list, and both Transform arguments resolve
            // to per-item overloads by delegate type.
            return ModelsAdapterHelper.TransformLists < JoinQueryInjectionCUDListDataContract, JoinQueryInjectionCreateDataContract, JoinQueryInjectionUpdateDataContract, JoinQueryInjectionModelValueNode, JoinQueryInjectionModel>
                    (dc, list, new NodeBase<JoinQueryInjectionModelValueNode>(), Transform, Transform);
        }
        #endregion


        #region ------------------------- Transform ChildEntityListModel -------------------------

        /// <summary>
        /// Transform an ChildEntityListModel into a CUDListDataContract instance.
        /// </summary>
        /// <param name="model">The ChildEntityListModel instance to be transformed.</param>
        public static ChildEntityListCUDListDataContract TransformToCUDList(ChildEntityListModelValueNodeCollectionValueNode model)
        {
            // The result remains null until an item or a removed id forces its creation.
            ChildEntityListCUDListDataContract CUDList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ChildEntityListModelValueNode childValue in model.Value)
                    {
                        // Child entity list items go through the same split: Id null or at most 0
                        // goes to NewEntities, and Id greater than 0 goes to ExistingEntities.
                        if (!childValue.Value.Id.HasValue || childValue.Value.Id.Value <= 0)
                        {
                            if (CUDList == null) { CUDList = new ChildEntityListCUDListDataContract(); }
                            if (CUDList.NewEntities == null)
                            {
                                CUDList.NewEntities = new CustomListDataContract<ChildEntityListCreateDataContract>();
                                CUDList.NewEntities.Items = new CustomList<ChildEntityListCreateDataContract>();
                            }
                            // The item is converted by the TransformToCreate overload for child
                            // entity list models.
                            CUDList.NewEntities.Add(TransformToCreate(childValue.Value));
                        }
                        else
                        {
                            if (CUDList == null) { CUDList = new ChildEntityListCUDListDataContract(); }
                            if (CUDList.ExistingEntities == null)
                            {
                                CUDList.ExistingEntities = new CustomListDataContract<ChildEntityListUpdateDataContract>();
                                CUDList.ExistingEntities.Items = new CustomList<ChildEntityListUpdateDataContract>();
                            }
                            // The TransformToUpdate overload for child entity list models produces
                            // the update entry.
                            CUDList.ExistingEntities.Add(TransformToUpdate(childValue.Value));
                        }
                    }
                }

                // Deletions are collected last and apply even when the model holds no values;
                // duplicate ids are passed through unchanged.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (CUDList == null) { CUDList = new ChildEntityListCUDListDataContract(); }
                    if (CUDList.DeletedEntities == null)
                    {
                        CUDList.DeletedEntities = new CustomListDataContract<long>();
                        CUDList.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var deletedId in model.RemovedIds)
                    {
                        CUDList.DeletedEntities.Add(deletedId);
                    }
                }
            }

            // Callers receive null when there was nothing to create, update or delete.
            return CUDList;
        }

        /// <summary>
        /// Transform an ChildEntityListCUDListDataContract instance into a NodeBase<ChildEntityListModelValueNode> instance.
        /// </summary>
        /// <param name="dc">The ChildEntityListCUDListDataContract instance to be transformed.</param>
        public static NodeBase<ChildEntityListModelValueNode> Transform(
            NodeBase<ChildEntityListModelValueNode> list,
            ChildEntityListCUDListDataContract dc)
        {
            // This is the same delegation as the other two sections, instantiated with the child
            // entity list contract, create, update, node and model types.
            return ModelsAdapterHelper.TransformLists < ChildEntityListCUDListDataContract, ChildEntityListCreateDataContract, ChildEntityListUpdateDataContract, ChildEntityListModelValueNode, ChildEntityListModel>
                    (dc, list, new NodeBase<ChildEntityListModelValueNode>(), Transform, Transform);
        }
        #endregion

    }
}
