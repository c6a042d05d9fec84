using AlraBex.Services.Contracts.Test;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;

namespace AlraBex.Mvc.Test.Models
{
  /// <summary>
  /// Adapter for the TestModels
  /// </summary>
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Adapter to create a new update contract from data
        /// </summary>
        /// <param name="model">The model to create an update contract from</param>
        /// <returns>Returns a update contract </returns>
        public static PrefixSegmentationUpdateDataContract TransformToUpdate(PrefixSegmentationModel model)
        {
            PrefixSegmentationUpdateDataContract dc = null;
            // A null model yields a null contract rather than an empty one.
            if (model != null)
            {
                dc = new PrefixSegmentationUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A member whose holder is null or has no value is skipped, so the contract keeps
                // its own default for it rather than taking a null.
                if (model.TestAttribute != null && model.TestAttribute.HasValue)
                {
                    dc.TestAttribute = model.TestAttribute.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id holds a nullable inside its value holder, so two levels of Value are
                    // unwrapped. A holder that reports HasValue but contains a null inner value
                    // would throw here.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is unwrapped in two steps, like Id. It goes back to the
                    // service, where it is presumably used for concurrency checks, but this code
                    // shows only the copy.
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Adapter to create a  update CustomListDataContract from a list of models
        /// </summary>
        /// <param name="models">The models to create contracts from</param>
        /// <returns>Returns a CustomListDataContract</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PrefixSegmentationUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlraBex.Mvc.Test.Models.PrefixSegmentationModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<PrefixSegmentationUpdateDataContract> rez = null;
            // A null list, or a list without children, yields null rather than an empty contract,
            // so callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                rez = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PrefixSegmentationUpdateDataContract>();
                rez.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PrefixSegmentationUpdateDataContract>();
                foreach (AlraBex.Mvc.Test.Models.PrefixSegmentationModelValueNode node in models.ChildNodes)
                {
                    // A child node whose Value is null adds a null entry, because
                    // TransformToUpdate returns null for a null model.
                    rez.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return rez;
        }

        /// <summary>
        /// Transforms a single entity data contract to a model.
        /// </summary>
        /// <param name="model">If a model instance is already allocated between transformations you can pass it in.</param>
        /// <param name="dc">The data contract to transform to a model.</param>
        /// <returns>Returns the model based on the data contract.</returns>
        public static AlraBex.Mvc.Test.Models.PrefixSegmentationModel Transform(AlraBex.Mvc.Test.Models.PrefixSegmentationModel model, AlraBex.Services.Contracts.Test.PrefixSegmentationDataContract dc)
        {
            if (dc != null)
            {
                // A caller may pass an existing model to refresh it in place. Otherwise a new
                // model is allocated, and the same instance is returned either way.
                if (model == null)
                {
                    model = new AlraBex.Mvc.Test.Models.PrefixSegmentationModel();
                }

                model.InternalUID = dc.InternalUID;
                // Id, TestAttribute and VersionNumber are dereferenced without a null check. The
                // model is therefore expected to create these value holders itself, including when
                // it is constructed here.
                model.Id.Value = dc.Id;
                // OriginalValue is set equal to Value, so a freshly loaded or refreshed model
                // starts with no pending changes. It must be assigned after Value, because it
                // copies from it.
                model.Id.OriginalValue = model.Id.Value;
                model.TestAttribute.Value = dc.TestAttribute;
                model.TestAttribute.OriginalValue = model.TestAttribute.Value;

                // Audit data is copied only from the read contract. The create and update variants
                // below carry no audit fields into the model.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms a complete list of entity data contracts to a model list.
        /// </summary>
        /// <param name="list">If a list instance is already allocated between transformations you can pass it in.</param>
        /// <param name="dcs">Complete list of data contracts to transform to a model list.</param>
        /// <returns>Returns the model based on the data contract.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrefixSegmentationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrefixSegmentationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.PrefixSegmentationDataContract> dcs)
        {
            // A null or empty dcs returns the list unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was. So an empty final page does not reset the flag.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrefixSegmentationModelValueNode>();
                }

                // This reflects only the latest batch, so a later call with a final page clears
                // the flag even if earlier pages had more entities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing child nodes are indexed by InternalUID so that records already present
                // in the list are updated in place rather than added twice. ToDictionary throws if
                // two existing nodes share an InternalUID, so the list must never hold duplicates
                // going in.
                Dictionary<Guid, PrefixSegmentationModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PrefixSegmentationModel model;
                foreach (PrefixSegmentationDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new PrefixSegmentationModelValueNode(model));
                        // Registering the new model right away means a later record with the same
                        // InternalUID in this same batch updates this node instead of adding a
                        // second one. The last record with a given InternalUID wins.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Transform fills in the existing model and returns that same instance, so
                        // the return value can be ignored here. Nodes present in the list but
                        // absent from dcs are left untouched, so this merges rather than replaces.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms a single entity create data contract to a model.
        /// </summary>
        /// <param name="model">If a model instance is already allocated between transformations you can pass it in.</param>
        /// <param name="dc">The data contract to transform to a model.</param>
        /// <returns>Returns the model based on the data contract.</returns>
        public static AlraBex.Mvc.Test.Models.PrefixSegmentationModel Transform(AlraBex.Mvc.Test.Models.PrefixSegmentationModel model, AlraBex.Services.Contracts.Test.PrefixSegmentationCreateDataContract dc)
        {
            if (dc != null)
            {
                // The create contract has no VersionNumber and no audit data, so the model's
                // versions of those fields are left as they were.
                if (model == null)
                {
                    model = new AlraBex.Mvc.Test.Models.PrefixSegmentationModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TestAttribute.Value = dc.TestAttribute;
                model.TestAttribute.OriginalValue = model.TestAttribute.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms a complete list of entity create data contracts to a model list.
        /// </summary>
        /// <param name="list">If a list instance is already allocated between transformations you can pass it in.</param>
        /// <param name="dcs">Complete list of data contracts to transform to a model list.</param>
        /// <returns>Returns the model based on the data contract.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrefixSegmentationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrefixSegmentationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.PrefixSegmentationCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrefixSegmentationModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // This uses the same merge-by-InternalUID rule as the read-contract list above,
                // including the need for unique keys in the existing list and last-wins for
                // duplicates within the batch.
                Dictionary<Guid, PrefixSegmentationModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PrefixSegmentationModel model;
                foreach (PrefixSegmentationCreateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new PrefixSegmentationModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms a single entity update data contract to a model.
        /// </summary>
        /// <param name="model">If a model instance is already allocated between transformations you can pass it in.</param>
        /// <param name="dc">The data contract to transform to a model.</param>
        /// <returns>Returns the model based on the data contract.</returns>
        public static AlraBex.Mvc.Test.Models.PrefixSegmentationModel Transform(AlraBex.Mvc.Test.Models.PrefixSegmentationModel model, AlraBex.Services.Contracts.Test.PrefixSegmentationUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlraBex.Mvc.Test.Models.PrefixSegmentationModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TestAttribute.Value = dc.TestAttribute;
                model.TestAttribute.OriginalValue = model.TestAttribute.Value;
                // Only the update variant carries VersionNumber back into the model, so models
                // loaded through the read or create variants keep whatever VersionNumber they
                // already had.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms a complete list of entity update data contracts to a model list.
        /// </summary>
        /// <param name="list">If a list instance is already allocated between transformations you can pass it in.</param>
        /// <param name="dcs">Complete list of data contracts to transform to a model list.</param>
        /// <returns>Returns the model based on the data contract.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrefixSegmentationModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrefixSegmentationModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.PrefixSegmentationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PrefixSegmentationModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // This uses the same merge-by-InternalUID rule as the read-contract list above,
                // including the need for unique keys in the existing list and last-wins for
                // duplicates within the batch.
                Dictionary<Guid, PrefixSegmentationModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PrefixSegmentationModel model;
                foreach (PrefixSegmentationUpdateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new PrefixSegmentationModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Adapter to create a new contract from model data
        /// </summary>
        /// <param name="model">The model to create a contract from</param>
        /// <returns>Returns a contract </returns>
        public static AlraBex.Services.Contracts.Test.AggregationAttributesEntityDataContract Transform(AlraBex.Mvc.Test.Models.AggregationAttributesEntityModel model)
        {
            AlraBex.Services.Contracts.Test.AggregationAttributesEntityDataContract dc = null;
            if (model != null)
            {
                dc = new AlraBex.Services.Contracts.Test.AggregationAttributesEntityDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.AggregationId != null && model.AggregationId.HasValue)
                {
                    // AggregationId is unwrapped twice like Id. NullableAggregationId below is
                    // unwrapped only once, so a null inner value passes through to the contract as
                    // it is.
                    dc.AggregationId = model.AggregationId.Value.Value;
                }
                if (model.NullableAggregationId != null && model.NullableAggregationId.HasValue)
                {
                    dc.NullableAggregationId = model.NullableAggregationId.Value;
                }
                if (model.AggregationListIds != null)
                {
                    // The ID lists are converted only when present. When a list is null, the
                    // contract keeps its default.
                    dc.AggregationListIds = SOAAdapter.Transform(model.AggregationListIds);
                }
                if (model.NullableAggregationListIds != null)
                {
                    dc.NullableAggregationListIds = SOAAdapter.Transform(model.NullableAggregationListIds);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Only the plain contract receives audit data from the model. The create and
                // update contracts below are built without it.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Adapter to create a  CustomListDataContract from a list of models
        /// </summary>
        /// <param name="models">The models to create contracts from</param>
        /// <returns>Returns a CustomListDataContract</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.AggregationAttributesEntityDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlraBex.Mvc.Test.Models.AggregationAttributesEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.AggregationAttributesEntityDataContract> rez = null;
            // A null list, or a list without children, yields null rather than an empty contract.
            // A child node with a null Value contributes a null item.
            if (models != null && models.HasChildNodes)
            {
                rez = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.AggregationAttributesEntityDataContract>();
                rez.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.AggregationAttributesEntityDataContract>();
                foreach (AlraBex.Mvc.Test.Models.AggregationAttributesEntityModelValueNode node in models.ChildNodes)
                {
                    rez.Items.Add(Transform(node.Value));
                }
            }
            return rez;
        }

        /// <summary>
        /// Adapter to create a new create contract from model data
        /// </summary>
        /// <param name="model">The model to create a create contract from</param>
        /// <returns>Returns a create contract </returns>
        public static AlraBex.Services.Contracts.Test.AggregationAttributesEntityCreateDataContract TransformToCreate(AlraBex.Mvc.Test.Models.AggregationAttributesEntityModel model)
        {
            AlraBex.Services.Contracts.Test.AggregationAttributesEntityCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlraBex.Services.Contracts.Test.AggregationAttributesEntityCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.AggregationId != null && model.AggregationId.HasValue)
                {
                    dc.AggregationId = model.AggregationId.Value.Value;
                }
                if (model.NullableAggregationId != null && model.NullableAggregationId.HasValue)
                {
                    dc.NullableAggregationId = model.NullableAggregationId.Value;
                }
                if (model.AggregationListIds != null)
                {
                    dc.AggregationListIds = SOAAdapter.Transform(model.AggregationListIds);
                }
                if (model.NullableAggregationListIds != null)
                {
                    dc.NullableAggregationListIds = SOAAdapter.Transform(model.NullableAggregationListIds);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Adapter to create a  create CustomListDataContract from a list of models
        /// </summary>
        /// <param name="models">The models to create contracts from</param>
        /// <returns>Returns a CustomListDataContract</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.AggregationAttributesEntityCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlraBex.Mvc.Test.Models.AggregationAttributesEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.AggregationAttributesEntityCreateDataContract> rez = null;
            // A null list, or a list without children, yields null rather than an empty contract.
            // A child node with a null Value contributes a null item.
            if (models != null && models.HasChildNodes)
            {
                rez = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.AggregationAttributesEntityCreateDataContract>();
                rez.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.AggregationAttributesEntityCreateDataContract>();
                foreach (AlraBex.Mvc.Test.Models.AggregationAttributesEntityModelValueNode node in models.ChildNodes)
                {
                    rez.Items.Add(TransformToCreate(node.Value));
                }
            }
            return rez;
        }

        /// <summary>
        /// Adapter to create a new update contract from data
        /// </summary>
        /// <param name="model">The model to create an update contract from</param>
        /// <returns>Returns a update contract </returns>
        public static AlraBex.Services.Contracts.Test.AggregationAttributesEntityUpdateDataContract TransformToUpdate(AlraBex.Mvc.Test.Models.AggregationAttributesEntityModel model)
        {
            AlraBex.Services.Contracts.Test.AggregationAttributesEntityUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AlraBex.Services.Contracts.Test.AggregationAttributesEntityUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.AggregationId != null && model.AggregationId.HasValue)
                {
                    dc.AggregationId = model.AggregationId.Value.Value;
                }
                if (model.NullableAggregationId != null && model.NullableAggregationId.HasValue)
                {
                    dc.NullableAggregationId = model.NullableAggregationId.Value;
                }
                if (model.AggregationListIds != null)
                {
                    dc.AggregationListIds = SOAAdapter.Transform(model.AggregationListIds);
                }
                if (model.NullableAggregationListIds != null)
                {
                    dc.NullableAggregationListIds = SOAAdapter.Transform(model.NullableAggregationListIds);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // The update contract is the only outgoing contract here that carries
                // VersionNumber. Like Id, it is unwrapped in two steps.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }
    }
}
