/*
 * Converts tree-model collections of three entity kinds into create/update/delete list contracts,
 * and converts those contracts back into tree nodes. Each TransformToCUDList walks the
 * collection's value nodes. It sends an item with a positive Id to the update list and any other
 * item to the create list, then copies the collection's removed ids into the delete list. The
 * contract and each of its three lists are created only when first needed, so anything unused
 * stays null. Each reverse Transform passes the contract, the existing list, a fresh node and the
 * Transform method group to ModelsAdapterHelper.TransformLists.
 */
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
        /// <summary>
        /// Builds the contract in one pass over the items followed by one pass over the removed
        /// ids. The variable dc stays null until some item or removed id forces it into existence.
        /// </summary>
        public static NonPersistableEntityCUDListDataContract TransformToCUDList(NonPersistableEntityModelValueNodeCollectionValueNode model)
        {
            NonPersistableEntityCUDListDataContract dc = null;

            if (model != null)
            {
                // When HasValue is false the items are skipped, but the removed ids below are
                // still read.
                if (model.HasValue)
                {
                    foreach (var m in model.Value)
                    {
                        // Only a positive Id counts as an existing entity. For example, Id 7 goes
                        // to ExistingEntities via TransformToUpdate, while a null Id, 0 or -3 goes
                        // to NewEntities via TransformToCreate.
                        if (m.Value.Id.HasValue && m.Value.Id > 0)
                        {
                            if (dc == null)
                                dc = new NonPersistableEntityCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                // The wrapper and its Items list are created together the first
                                // time an existing item appears, so a batch with no updates leaves
                                // ExistingEntities null.
                                dc.ExistingEntities = new CustomListDataContract<NonPersistableEntityUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<NonPersistableEntityUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new NonPersistableEntityCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                // Same lazy pairing as for the existing list; NewEntities stays
                                // null unless at least one item lacks a positive Id.
                                dc.NewEntities = new CustomListDataContract<NonPersistableEntityCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<NonPersistableEntityCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(m.Value));
                        }
                    }
                }

                // This runs outside the HasValue check, so a collection with no items but two
                // removed ids still yields a contract holding just a delete list of those two ids.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new NonPersistableEntityCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are copied in enumeration order with no filtering of duplicates or
                    // non-positive values.
                    foreach (var id in model.RemovedIds)
                        dc.DeletedEntities.Add(id);
                }
            }

            // Returns null when the input is null, or when it holds no items and no removed ids;
            // otherwise only the lists that received entries are non-null.
            return dc;
        }

        /// <summary>
        /// Reverse direction for the first entity kind. A new empty NodeBase is passed as the
        /// target alongside the existing list, and Transform is supplied twice as the item
        /// converters.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableEntityModelValueNode> list, NonPersistableEntityCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<NonPersistableEntityCUDListDataContract, NonPersistableEntityCreateDataContract, NonPersistableEntityUpdateDataContract, NonPersistableEntityModelValueNode, NonPersistableEntityModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableEntityModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Same routine as the first TransformToCUDList, applied to the Gen2 entity types; the two
        /// must stay in step if the split rule changes.
        /// </summary>
        public static NonPersistableGen2EntityCUDListDataContract TransformToCUDList(NonPersistableGen2EntityModelValueNodeCollectionValueNode model)
        {
            NonPersistableGen2EntityCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var m in model.Value)
                    {
                        // The same positive-Id test decides between update and create here.
                        if (m.Value.Id.HasValue && m.Value.Id > 0)
                        {
                            if (dc == null)
                                dc = new NonPersistableGen2EntityCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<NonPersistableGen2EntityUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<NonPersistableGen2EntityUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new NonPersistableGen2EntityCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<NonPersistableGen2EntityCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<NonPersistableGen2EntityCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(m.Value));
                        }
                    }
                }

                // Removed ids are again gathered regardless of HasValue, so a delete-only change
                // still produces a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new NonPersistableGen2EntityCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                        dc.DeletedEntities.Add(id);
                }
            }

            // The result is null under the same conditions as the first overload.
            return dc;
        }

        /// <summary>
        /// Gen2 counterpart of the reverse transform, using the same argument pattern with the Gen2
        /// type parameters.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableGen2EntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableGen2EntityModelValueNode> list, NonPersistableGen2EntityCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<NonPersistableGen2EntityCUDListDataContract, NonPersistableGen2EntityCreateDataContract, NonPersistableGen2EntityUpdateDataContract, NonPersistableGen2EntityModelValueNode, NonPersistableGen2EntityModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistableGen2EntityModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Same routine for the simple entity types, with Id &gt; 0 meaning update, everything else
        /// meaning create, and removed ids meaning delete.
        /// </summary>
        public static SimpleEntityCUDListDataContract TransformToCUDList(SimpleEntityModelValueNodeCollectionValueNode model)
        {
            SimpleEntityCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var m in model.Value)
                    {
                        // An item whose Id is null or not positive falls to the else branch and is
                        // converted with TransformToCreate.
                        if (m.Value.Id.HasValue && m.Value.Id > 0)
                        {
                            if (dc == null)
                                dc = new SimpleEntityCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<SimpleEntityUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<SimpleEntityUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new SimpleEntityCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<SimpleEntityCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<SimpleEntityCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(m.Value));
                        }
                    }
                }

                // The delete list is only allocated when RemovedIds is non-null and has at least
                // one entry, so an empty RemovedIds leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new SimpleEntityCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                        dc.DeletedEntities.Add(id);
                }
            }

            // The caller receives null rather than an empty contract when there is nothing to
            // create, update or delete.
            return dc;
        }

        /// <summary>
        /// Reverse transform for the simple entity types. It mirrors the two other overloads, so a
        /// change to the argument order in one should be made in all three.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SimpleEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SimpleEntityModelValueNode> list, SimpleEntityCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<SimpleEntityCUDListDataContract, SimpleEntityCreateDataContract, SimpleEntityUpdateDataContract, SimpleEntityModelValueNode, SimpleEntityModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SimpleEntityModelValueNode>(), Transform, Transform);
        }
    }
}
