/*
 * Converts between the tree-based view models and the service data contracts for the aggregated
 * entity, and merges a list of update contracts for the non-persisted entity into a model tree.
 * Model-to-contract methods copy only the wrapped fields that report a value. They come in full,
 * id-and-name, create and update shapes, and each shape has a list form that converts every child
 * node in turn. Contract-to-model methods fill a given model or a new one, and their list forms
 * merge incoming contracts into an existing node tree by InternalUID. Nested child values are
 * converted by calling other Transform overloads.
 */
using AlraBex.Services.Contracts.Test;
using System.Linq;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Merges contracts into the node tree, keyed by InternalUID: a contract whose id is
        /// already in the tree updates that model in place, and any other contract becomes a new
        /// child node. A null or empty contract list leaves the tree untouched and returns it as
        /// given, which can be null.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistedAttributesEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistedAttributesEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<NonPersistedAttributesEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NonPersistedAttributesEntityModelValueNode>();
                }
                // Copied on every merge, so the flag reflects the latest page of contracts rather
                // than the first one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree. ToDictionary throws if two existing
                // nodes share an InternalUID.
                var dcsWithModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                NonPersistedAttributesEntityModel model;
                // Example: the tree holds A and the contracts are A, B, B. A is updated in place,
                // B is appended once, and the second B updates that same new model.
                foreach (var dc in dcs.Items)
                {
                    if (!dcsWithModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new NonPersistedAttributesEntityModelValueNode(model));
                        // Registering the new model here lets a later duplicate in the same batch
                        // update it instead of adding a second node.
                        dcsWithModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned model is discarded because the existing instance is changed
                        // in place and is already in the tree.
                        Transform(dcsWithModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds the full contract. Each wrapped field is copied only when its wrapper exists and
        /// reports a value, so unset fields keep the contract's defaults. A null model gives null.
        /// </summary>
        public static AggregatedEntityDataContract Transform(AggregatedEntityModel model)
        {
            AggregatedEntityDataContract dc = null;
            if (model != null)
            {
                dc = new AggregatedEntityDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                // Id is unwrapped twice: the wrapper's Value holds an inner value whose own Value
                // is assigned.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                // Children are converted by the Transform overloads that take a model or a node
                // tree, so nested entities become nested contracts.
                if (model.ChildEntity != null && model.ChildEntity.HasValue)
                    dc.ChildEntity = Transform(model.ChildEntity.Value);
                if (model.ChildEntities != null && model.ChildEntities.HasValue)
                    dc.ChildEntities = Transform(model.ChildEntities.Value);
                // Only this full-contract shape gets audit data. The id-and-name, create and
                // update shapes skip this step.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Converts each child node with the full single-model Transform, keeping node order. A
        /// null tree or one without child nodes gives null rather than an empty list.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregatedEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AggregatedEntityDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // A node whose Value is null adds a null entry, because the single-model
                    // Transform returns null for it.
                    dc.Items.Add(TestModelsAdapter.Transform(node.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Builds the lightweight contract carrying only InternalUID, Id and Name, with no children
        /// or audit data.
        /// </summary>
        public static AggregatedEntityIdAndNameDataContract TransformToIdAndName(AggregatedEntityModel model)
        {
            AggregatedEntityIdAndNameDataContract dc = null;
            if (model != null)
            {
                dc = new AggregatedEntityIdAndNameDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
            }
            return dc;
        }

        /// <summary>
        /// Same traversal as the full list form, but each node becomes an id-and-name contract.
        /// Returns null when the tree is null or has no child nodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityIdAndNameDataContract> TransformToIdAndName(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregatedEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityIdAndNameDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityIdAndNameDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AggregatedEntityIdAndNameDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dc.Items.Add(TestModelsAdapter.TransformToIdAndName(node.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Builds the create contract with the same fields and children as the full shape. It has
        /// no audit data and no version number.
        /// </summary>
        public static AggregatedEntityCreateDataContract TransformToCreate(AggregatedEntityModel model)
        {
            AggregatedEntityCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AggregatedEntityCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.ChildEntity != null && model.ChildEntity.HasValue)
                    dc.ChildEntity = Transform(model.ChildEntity.Value);
                if (model.ChildEntities != null && model.ChildEntities.HasValue)
                    dc.ChildEntities = Transform(model.ChildEntities.Value);
            }
            return dc;
        }

        /// <summary>
        /// List form of TransformToCreate. It returns null when the tree is null or has no child
        /// nodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregatedEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityCreateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AggregatedEntityCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dc.Items.Add(TestModelsAdapter.TransformToCreate(node.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Builds the update contract: the create shape plus VersionNumber.
        /// </summary>
        public static AggregatedEntityUpdateDataContract TransformToUpdate(AggregatedEntityModel model)
        {
            AggregatedEntityUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AggregatedEntityUpdateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.ChildEntity != null && model.ChildEntity.HasValue)
                    dc.ChildEntity = Transform(model.ChildEntity.Value);
                if (model.ChildEntities != null && model.ChildEntities.HasValue)
                    dc.ChildEntities = Transform(model.ChildEntities.Value);
                // VersionNumber is copied only when present and is unwrapped twice, like Id.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// List form of TransformToUpdate. It returns null when the tree is null or has no child
        /// nodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregatedEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityUpdateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityUpdateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AggregatedEntityUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dc.Items.Add(TestModelsAdapter.TransformToUpdate(node.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Fills the given model, or a new one when model is null, from a full contract. A null
        /// contract returns the model unchanged, which may be null.
        /// </summary>
        public static AggregatedEntityModel Transform(AggregatedEntityModel model, AggregatedEntityDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AggregatedEntityModel();
                model.InternalUID = dc.InternalUID;
                // Id and Name are always overwritten, even with the contract's default values.
                // Setting OriginalValue straight after makes the stored original match the loaded
                // value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // A null ChildEntity in the contract leaves the model's current child as it is,
                // rather than clearing it.
                if (dc.ChildEntity != null)
                {
                    // The existing child model is passed in, so it is updated in place when
                    // present.
                    model.ChildEntity.Value = Transform(model.ChildEntity.Value, dc.ChildEntity);
                    model.ChildEntity.OriginalValue = model.ChildEntity.Value;
                }
                // A null or empty ChildEntities list leaves the model's existing child collection
                // as it is. A non-empty one is merged into it by InternalUID.
                if (dc.ChildEntities != null && dc.ChildEntities.Count > 0)
                {
                    model.ChildEntities.Value = Transform(model.ChildEntities.Value, dc.ChildEntities);
                    model.ChildEntities.OriginalValue = model.ChildEntities.Value;
                }

                // Audit fields are copied after the data fields, and only when the contract is not
                // null.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Same InternalUID merge as the first method, but for full aggregated-entity contracts. A
        /// contract that matches an existing model updates it in place, and a new one is appended.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregatedEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregatedEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregatedEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws on duplicate InternalUIDs among the existing nodes.
                // Duplicates within the incoming batch update the first model added for that id.
                var dcsWithModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AggregatedEntityModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dcsWithModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new AggregatedEntityModelValueNode(model));
                        dcsWithModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dcsWithModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Id-and-name counterpart of the full contract-to-model Transform. It sets only
        /// InternalUID, Id and Name, so children and audit data already on an existing model stay
        /// as they are.
        /// </summary>
        public static AggregatedEntityModel Transform(AggregatedEntityModel model, AggregatedEntityIdAndNameDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AggregatedEntityModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges id-and-name contracts into the tree with the same InternalUID rules. New nodes
        /// get models holding only id and name, while matched models keep their other fields.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregatedEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregatedEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AggregatedEntityIdAndNameDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregatedEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dcsWithModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AggregatedEntityModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dcsWithModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new AggregatedEntityModelValueNode(model));
                        dcsWithModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the matched model in place. Its children and audit values are
                        // not touched.
                        Transform(dcsWithModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
