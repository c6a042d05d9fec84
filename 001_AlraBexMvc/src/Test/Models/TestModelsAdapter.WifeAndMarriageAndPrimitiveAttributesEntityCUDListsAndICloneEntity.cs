
/*
 * Converts between MVC tree models and service data contracts for the Wife, Marriage,
 * PrimitiveAttributesEntity and ICloneEntity test entities. For each of the first three entities,
 * TransformToCUDList turns a posted collection node into one contract with three lists. Items
 * without a positive Id become creates, the remaining items become updates, and RemovedIds become
 * deletes. The matching Transform(list, dc) overload goes the other way: it hands the contract,
 * the target node and the per-item Transform method groups to ModelsAdapterHelper.TransformLists.
 * The ICloneEntity overloads dispatch on runtime type, and CloneBaseEntity is the only
 * implementation they map; anything else yields null or is skipped.
 */
namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        #region WifeModel

        /// <summary>
        /// Builds the result lazily, so it stays null when model is null, or when it holds no items
        /// and no removed ids. For example, items with Ids null, 0 and 5 plus RemovedIds {7} give
        /// two NewEntities, one ExistingEntities entry and DeletedEntities {7}. Item conversion is
        /// delegated to the TransformToCreate and TransformToUpdate overloads for WifeModel.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.WifeCUDListDataContract TransformToCUDList(WifeModelValueNodeCollectionValueNode model)
        {
            AlraBex.Services.Contracts.Test.WifeCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var valueNode in model.Value)
                    {
                        // && binds tighter than ||, so this reads as (has an Id and Id <= 0) or
                        // has no Id. Any Id that is not positive is treated as new: Id -3 goes to
                        // create, Id 4 goes to update.
                        if (valueNode.Value.Id.HasValue && valueNode.Value.Id.Value <= 0 || !valueNode.Value.Id.HasValue)
                        {
                            if (result == null)
                                result = new Services.Contracts.Test.WifeCUDListDataContract();
                            // Each bucket is allocated only on first use and gets its Items list
                            // at the same time, so Add has a backing list. A bucket with no
                            // entries stays null rather than empty.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Test.WifeCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Test.WifeCreateDataContract>();
                                }
                            result.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new Services.Contracts.Test.WifeCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Test.WifeUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Test.WifeUpdateDataContract>();
                                }
                            result.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                    }
                }
                // This runs even when HasValue is false, so a post that only deletes still
                // produces a contract. Ids are copied as given, with no de-duplication or sign
                // check.
                if (model.RemovedIds != null &&  model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new Services.Contracts.Test.WifeCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                        }
                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }
 
        /// <summary>
        /// Passes the received contract, the existing node, a fresh empty NodeBase and two
        /// Transform method groups. The compiler binds these to the Wife overloads that match the
        /// helper's delegate parameter types. How the existing node and the fresh one are combined
        /// is decided inside TransformLists.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WifeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WifeModelValueNode> list, AlraBex.Services.Contracts.Test.WifeCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
                AlraBex.Services.Contracts.Test.WifeCUDListDataContract,
                AlraBex.Services.Contracts.Test.WifeCreateDataContract,
                AlraBex.Services.Contracts.Test.WifeUpdateDataContract,
                WifeModelValueNode,
                WifeModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WifeModelValueNode>(), Transform, Transform);
        }

        #endregion WifeModel
        #region MarriageModel

        /// <summary>
        /// Splits the Marriage collection the same way as the Wife version. The result is null when
        /// there is nothing to send. The create or update choice depends only on the item's Id,
        /// never on other fields.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.MarriageCUDListDataContract TransformToCUDList(MarriageModelValueNodeCollectionValueNode model)
        {
            AlraBex.Services.Contracts.Test.MarriageCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var valueNode in model.Value)
                    {
                        // Same precedence as above: a null, zero or negative Id means create, and
                        // a positive Id means update.
                        if (valueNode.Value.Id.HasValue && valueNode.Value.Id.Value <= 0 || !valueNode.Value.Id.HasValue)
                        {
                            if (result == null)
                                result = new Services.Contracts.Test.MarriageCUDListDataContract();
                            // NewEntities and its Items are created together on the first new
                            // Marriage, so the later Add calls reuse them.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Test.MarriageCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Test.MarriageCreateDataContract>();
                                }
                            result.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new Services.Contracts.Test.MarriageCUDListDataContract();
                            // ExistingEntities is created only when at least one Marriage has a
                            // positive Id.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Test.MarriageUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Test.MarriageUpdateDataContract>();
                                }
                            result.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                    }
                }
                // Deleted ids are gathered independently of the item loop. A contract can
                // therefore carry only deletions, for example RemovedIds {3, 8} with no posted
                // items.
                if (model.RemovedIds != null &&  model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new Services.Contracts.Test.MarriageCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                        }
                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }
 
        /// <summary>
        /// Reverse mapping for Marriage. The Transform method groups are resolved against
        /// MarriageModelValueNode and MarriageModel through the explicit generic arguments.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarriageModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarriageModelValueNode> list, AlraBex.Services.Contracts.Test.MarriageCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
                AlraBex.Services.Contracts.Test.MarriageCUDListDataContract,
                AlraBex.Services.Contracts.Test.MarriageCreateDataContract,
                AlraBex.Services.Contracts.Test.MarriageUpdateDataContract,
                MarriageModelValueNode,
                MarriageModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MarriageModelValueNode>(), Transform, Transform);
        }

        #endregion MarriageModel
        #region PrimitiveAttributesEntityModel

        /// <summary>
        /// Same create, update and delete split for PrimitiveAttributesEntity. Items are converted
        /// one by one through the TransformToCreate and TransformToUpdate overloads for this model.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.PrimitiveAttributesEntityCUDListDataContract TransformToCUDList(PrimitiveAttributesEntityModelValueNodeCollectionValueNode model)
        {
            AlraBex.Services.Contracts.Test.PrimitiveAttributesEntityCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var valueNode in model.Value)
                    {
                        // The Id test sends an item with Id 0 to the create list; only Id >= 1
                        // reaches the update list.
                        if (valueNode.Value.Id.HasValue && valueNode.Value.Id.Value <= 0 || !valueNode.Value.Id.HasValue)
                        {
                            if (result == null)
                                result = new Services.Contracts.Test.PrimitiveAttributesEntityCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Test.PrimitiveAttributesEntityCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Test.PrimitiveAttributesEntityCreateDataContract>();
                                }
                            result.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new Services.Contracts.Test.PrimitiveAttributesEntityCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Test.PrimitiveAttributesEntityUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Test.PrimitiveAttributesEntityUpdateDataContract>();
                                }
                            result.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                    }
                }
                // RemovedIds is read even if model.Value had no items. It adds DeletedEntities to
                // whatever result the item loop produced, or creates a result if the loop produced
                // none.
                if (model.RemovedIds != null &&  model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new Services.Contracts.Test.PrimitiveAttributesEntityCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                        }
                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }
 
        /// <summary>
        /// Reverse mapping for PrimitiveAttributesEntity, with a new empty NodeBase given to the
        /// helper alongside the caller's list.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrimitiveAttributesEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrimitiveAttributesEntityModelValueNode> list, AlraBex.Services.Contracts.Test.PrimitiveAttributesEntityCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
                AlraBex.Services.Contracts.Test.PrimitiveAttributesEntityCUDListDataContract,
                AlraBex.Services.Contracts.Test.PrimitiveAttributesEntityCreateDataContract,
                AlraBex.Services.Contracts.Test.PrimitiveAttributesEntityUpdateDataContract,
                PrimitiveAttributesEntityModelValueNode,
                PrimitiveAttributesEntityModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrimitiveAttributesEntityModelValueNode>(), Transform, Transform);
        }

        #endregion PrimitiveAttributesEntityModel

        /// <summary>
        /// Maps a contract onto a model only when dc is a CloneBaseEntityDataContract; for any
        /// other contract type the model comes back unchanged. In that case the caller must pass a
        /// CloneBaseEntityModel or null, because the explicit cast throws for any other runtime
        /// type.
        /// </summary>
        public static ICloneEntityModel Transform(ICloneEntityModel model, AlraBex.Services.Contracts.Test.ICloneEntityDataContract dc)
        {
            if (dc is Services.Contracts.Test.CloneBaseEntityDataContract)
            {
                // The returned model replaces the reference that was passed in, so the caller
                // should use the return value rather than assume the argument was updated.
                model = Transform((CloneBaseEntityModel)model, (Services.Contracts.Test.CloneBaseEntityDataContract)dc);
            }
            return model;
        }
        /// <summary>
        /// Returns null for a null model and for any implementation other than
        /// CloneBaseEntityModel, since the type test fails for both.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.ICloneEntityDataContract Transform(ICloneEntityModel model)
        {
            AlraBex.Services.Contracts.Test.ICloneEntityDataContract dc = null;
            if (model is CloneBaseEntityModel)
            {
                dc = Transform((CloneBaseEntityModel)model);
            }
            return dc;
        }
        /// <summary>
        /// Returns null when models is null or has no child nodes, rather than returning an empty
        /// contract list.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ICloneEntityDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ICloneEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ICloneEntityDataContract> dcs = null;
            if (models != null && models.ChildNodesCount > 0)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ICloneEntityDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Test.ICloneEntityDataContract>();
                // Only children whose value is a CloneBaseEntityModel are converted, so Items can
                // end up shorter than ChildNodesCount, or even empty.
                foreach (var valueNode  in models)
                {
                    if (valueNode.Value is CloneBaseEntityModel)
                    {
                        dcs.Items.Add(Transform((CloneBaseEntityModel)valueNode.Value));
                    }
                }
            }
            return dcs;
        }
        /// <summary>
        /// When dcs is null or empty, the list is returned as passed in, which may be null.
        /// Otherwise the converted items are appended to any children the list already has.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ICloneEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ICloneEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ICloneEntityDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // A node is created only when there is data to add, so a caller that passes null
                // gets a node back only for a non-empty dcs.
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ICloneEntityModelValueNode>();
                // Copies the paging flag before the loop, so the node reports more entities even
                // if some items are skipped below.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (var dc in dcs.Items)
                {
                    if (dc is AlraBex.Services.Contracts.Test.CloneBaseEntityDataContract)
                    {
                        // Each supported contract fills a fresh CloneBaseEntityModel, which is
                        // then wrapped in its own value node. Contracts of any other type add no
                        // child.
                        list.AddChildNode(new ICloneEntityModelValueNode(Transform(new CloneBaseEntityModel(), (AlraBex.Services.Contracts.Test.CloneBaseEntityDataContract)dc)));
                    }
                }
            }
            return list;
        }
 
    }
}
