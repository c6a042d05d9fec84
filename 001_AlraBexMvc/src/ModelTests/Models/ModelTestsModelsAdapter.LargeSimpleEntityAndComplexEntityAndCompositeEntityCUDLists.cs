/*
 * Converts edited collections of LargeSimpleEntity, ComplexEntity and CompositeEntity model nodes
 * into create/update/delete list data contracts, and converts such contracts back into node lists.
 * Each TransformToCUDList walks the collection once. Nodes without a positive Id go to a create
 * list through TransformToCreate, and the rest go to an update list through TransformToUpdate. It
 * then copies RemovedIds into a delete list. Each Transform overload hands the contract, the
 * current list and a fresh empty NodeBase to ModelsAdapterHelper.TransformLists, passing other
 * Transform overloads as the per-item converters. The three entity types follow the same steps
 * with only the types changed.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
        /// <summary>
        /// Creates a CUD containing new and updated entities of type LargeSimpleEntity.
        /// </summary>
        public static AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityCUDListDataContract TransformToCUDList(LargeSimpleEntityModelValueNodeCollectionValueNode model)
        {
            // The result stays null until some item needs a place. So a null model, or one with no
            // values and no removed ids, returns null rather than an empty contract.
            AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityCUDListDataContract cudList = null;
            if (model != null)
            {
                // When HasValue is false the value loop is skipped but RemovedIds are still read.
                // A collection with only deletions therefore still yields a contract holding just
                // DeletedEntities.
                if (model.HasValue)
                {
                    // Each element is itself a node whose Value holds the entity model, and that
                    // model carries the Id used below.
                    foreach (var node in model.Value)
                    {
                        // The Id decides the operation: a missing Id or one of zero or below means
                        // a new entity, and any positive Id means an existing one. For example,
                        // Ids null, 0 and -3 each go to NewEntities, while Id 7 goes to
                        // ExistingEntities.
                        if ((!node.Value.Id.HasValue) || (node.Value.Id.Value <= 0))
                        {
                            if (cudList == null)
                                cudList = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityCUDListDataContract();
                            // The list wrapper and its Items collection are created together on
                            // the first new entity. Sections with no entries therefore stay null
                            // in the contract instead of appearing as empty lists.
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityCreateDataContract>();
                            }
                            // The create contract comes from TransformToCreate and is appended in
                            // the order the collection enumerates its nodes.
                            cudList.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            // The contract object is created here if no earlier node has created
                            // it, so the first node of either kind allocates it.
                            if (cudList == null)
                                cudList = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityCUDListDataContract();
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityUpdateDataContract>();
                            }
                            // Existing entities become update contracts through TransformToUpdate
                            // and keep their enumeration order within this list.
                            cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deletions come only from RemovedIds, independent of the values above. A null or
                // empty RemovedIds adds nothing and leaves DeletedEntities null.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (cudList == null)
                        cudList = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityCUDListDataContract();
                    // As with the other sections, the delete list and its Items are built only
                    // once at least one id must be stored.
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Each removed id is copied unchanged, in the order RemovedIds enumerates
                    // them.
                    foreach (var id in model.RemovedIds)
                        cudList.DeletedEntities.Add(id);
                }
            }
            // Callers must expect null here, which means there is nothing to create, update or
            // delete.
            return cudList;
        }

        public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityCUDListDataContract dc)
        {
            // The conversion back is delegated entirely to TransformLists. It receives the
            // contract, the current list and a newly constructed empty NodeBase. The two final
            // arguments are method groups that the compiler binds to whichever Transform overloads
            // match the delegate types TransformLists declares.
            return ModelsAdapterHelper.TransformLists<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityCUDListDataContract, AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityCreateDataContract, AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityUpdateDataContract, LargeSimpleEntityModelValueNode, LargeSimpleEntityModel>(dc, list, new NodeBase<LargeSimpleEntityModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Creates a CUD containing new and updated entities of type ComplexEntity.
        /// </summary>
        public static AlraBex.Services.Contracts.ModelTests.ComplexEntityCUDListDataContract TransformToCUDList(ComplexEntityModelValueNodeCollectionValueNode model)
        {
            AlraBex.Services.Contracts.ModelTests.ComplexEntityCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // Same rule as for LargeSimpleEntity: an Id that is null or not above
                        // zero, such as 0, produces a ComplexEntity create contract, and a
                        // positive Id such as 12 produces an update contract.
                        if ((!node.Value.Id.HasValue) || (node.Value.Id.Value <= 0))
                        {
                            if (cudList == null)
                                cudList = new AlraBex.Services.Contracts.ModelTests.ComplexEntityCUDListDataContract();
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (cudList == null)
                                cudList = new AlraBex.Services.Contracts.ModelTests.ComplexEntityCUDListDataContract();
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed ComplexEntity ids fill DeletedEntities even when no values were present.
                // The contract object is made here if the loop did not already make it.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (cudList == null)
                        cudList = new AlraBex.Services.Contracts.ModelTests.ComplexEntityCUDListDataContract();
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                        cudList.DeletedEntities.Add(id);
                }
            }
            // Null when the model is null or carried no new, existing or removed entries.
            return cudList;
        }

        public static NodeBase<ComplexEntityModelValueNode> Transform(NodeBase<ComplexEntityModelValueNode> list, AlraBex.Services.Contracts.ModelTests.ComplexEntityCUDListDataContract dc)
        {
            // Same conversion back as for LargeSimpleEntity, with the ComplexEntity contract,
            // create, update, node and model types as the type arguments, and a fresh NodeBase
            // passed alongside the existing list.
            return ModelsAdapterHelper.TransformLists<AlraBex.Services.Contracts.ModelTests.ComplexEntityCUDListDataContract, AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract, AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract, ComplexEntityModelValueNode, ComplexEntityModel>(dc, list, new NodeBase<ComplexEntityModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Creates a CUD containing new and updated entities of type CompositeEntity.
        /// </summary>
        public static AlraBex.Services.Contracts.ModelTests.CompositeEntityCUDListDataContract TransformToCUDList(CompositeEntityModelValueNodeCollectionValueNode model)
        {
            // Starts null for the same reason as the other two methods: a CompositeEntity contract
            // is only built once a node or removed id needs one.
            AlraBex.Services.Contracts.ModelTests.CompositeEntityCUDListDataContract cudList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // A CompositeEntity with Id null or at most zero is treated as new; for
                        // example, Id -1 adds to NewEntities, while Id 5 adds to ExistingEntities.
                        if ((!node.Value.Id.HasValue) || (node.Value.Id.Value <= 0))
                        {
                            if (cudList == null)
                                cudList = new AlraBex.Services.Contracts.ModelTests.CompositeEntityCUDListDataContract();
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.CompositeEntityCreateDataContract>();
                                cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.ModelTests.CompositeEntityCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (cudList == null)
                                cudList = new AlraBex.Services.Contracts.ModelTests.CompositeEntityCUDListDataContract();
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.CompositeEntityUpdateDataContract>();
                                cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.ModelTests.CompositeEntityUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // CompositeEntity deletions are gathered last, after all values. A contract
                // produced only from RemovedIds thus has NewEntities and ExistingEntities still
                // null.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (cudList == null)
                        cudList = new AlraBex.Services.Contracts.ModelTests.CompositeEntityCUDListDataContract();
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                        cudList.DeletedEntities.Add(id);
                }
            }
            // Null when the model is null or holds nothing to send; otherwise only the sections
            // that received entries are populated.
            return cudList;
        }

        public static NodeBase<CompositeEntityModelValueNode> Transform(NodeBase<CompositeEntityModelValueNode> list, AlraBex.Services.Contracts.ModelTests.CompositeEntityCUDListDataContract dc)
        {
            // Converts a CompositeEntity contract back into nodes through TransformLists, with the
            // CompositeEntity contract, create, update, node and model types as the type
            // arguments.
            return ModelsAdapterHelper.TransformLists<AlraBex.Services.Contracts.ModelTests.CompositeEntityCUDListDataContract, AlraBex.Services.Contracts.ModelTests.CompositeEntityCreateDataContract, AlraBex.Services.Contracts.ModelTests.CompositeEntityUpdateDataContract, CompositeEntityModelValueNode, CompositeEntityModel>(dc, list, new NodeBase<CompositeEntityModelValueNode>(), Transform, Transform);
        }
    }
}
