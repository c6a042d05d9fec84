/*
 * Converts between view-side models of two test entities and the service data contracts used to
 * read, create and update them. In the model-to-contract direction, a single-model overload copies
 * each field whose wrapper holds a value, and each list overload walks the child nodes of a tree
 * and hands every child's value to that overload. In the contract-to-model direction, single
 * overloads fill a new or given model and record each loaded value as its original. Matching list
 * overloads merge incoming contracts into an existing node tree by InternalUID. Each list overload
 * relies on the matching single-item overload for the per-element work.
 */
namespace AlraBex.Mvc.Test.Models
{
    #region using
    using AlraBex.Mvc.Test;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlraBex.Services.Contracts.Test;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex.Mvc.Test.Models;
    using System.Linq;
    #endregion

    /// <summary>
    /// Provides adaptation functions from/to different models
    /// </summary>
    public static partial class TestModelsAdapter
    {
        #region Test.QueryInjectionOfJoinClause
        #region QueryInjectionOfJoinClause.Transform

        /// <summary>
        /// Converts a tree of join-injection model nodes into a read contract list, one item per
        /// child node in child order, by passing each node's Value to the single-model Transform
        /// overload for this entity. A null tree or one without child nodes yields null rather than
        /// an empty list, so callers must check for null.
        /// </summary>
        public static CustomListDataContract<JoinQueryInjectionDataContract> Transform(NodeBase<JoinQueryInjectionModelValueNode> models)
        {
            CustomListDataContract<JoinQueryInjectionDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<JoinQueryInjectionDataContract>();
                dc.Items = new CustomList<JoinQueryInjectionDataContract>();
                foreach (JoinQueryInjectionModelValueNode model in models.ChildNodes)
                {
                    dc.Items.Add(Transform(model.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Builds a create contract from one model. InternalUID is always copied, while Name and Id
        /// are copied only when their wrappers exist and report a value, so unset fields keep the
        /// contract's defaults. A null model gives a null result.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.JoinQueryInjectionCreateDataContract TransformToCreate(JoinQueryInjectionModel model)
        {
            AlraBex.Services.Contracts.Test.JoinQueryInjectionCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlraBex.Services.Contracts.Test.JoinQueryInjectionCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id.Value is itself a wrapper, so a second .Value reaches the plain value the
                    // contract stores.
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Walks the child nodes the same way as the read list overload but produces create
        /// contracts through TransformToCreate above. Null or childless input returns null, and a
        /// node whose Value is null adds a null entry, because TransformToCreate returns null for
        /// it.
        /// </summary>
        public static CustomListDataContract<AlraBex.Services.Contracts.Test.JoinQueryInjectionCreateDataContract> TransformToCreate(NodeBase<JoinQueryInjectionModelValueNode> models)
        {
            CustomListDataContract<AlraBex.Services.Contracts.Test.JoinQueryInjectionCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<AlraBex.Services.Contracts.Test.JoinQueryInjectionCreateDataContract>();
                dc.Items = new CustomList<AlraBex.Services.Contracts.Test.JoinQueryInjectionCreateDataContract>();
                foreach (JoinQueryInjectionModelValueNode model in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Builds an update contract with the same field rules as TransformToCreate, and also
        /// carries VersionNumber when it is set. Any field without a value stays at the contract
        /// default.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.JoinQueryInjectionUpdateDataContract TransformToUpdate(JoinQueryInjectionModel model)
        {
            AlraBex.Services.Contracts.Test.JoinQueryInjectionUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AlraBex.Services.Contracts.Test.JoinQueryInjectionUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Node walk for update contracts: one entry per child in child order through
        /// TransformToUpdate above, and null when the tree is null or has no children.
        /// </summary>
        public static CustomListDataContract<AlraBex.Services.Contracts.Test.JoinQueryInjectionUpdateDataContract> TransformToUpdate(NodeBase<JoinQueryInjectionModelValueNode> models)
        {
            CustomListDataContract<AlraBex.Services.Contracts.Test.JoinQueryInjectionUpdateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<AlraBex.Services.Contracts.Test.JoinQueryInjectionUpdateDataContract>();
                dc.Items = new CustomList<AlraBex.Services.Contracts.Test.JoinQueryInjectionUpdateDataContract>();
                foreach (JoinQueryInjectionModelValueNode model in models.ChildNodes)
                {
                    dc.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Fills a model from a read contract. A null dc returns the model exactly as passed, which
        /// may be null, and a null model is replaced by a new one. Each field's OriginalValue is
        /// set to the value just loaded, which makes the loaded state the baseline.
        /// </summary>
        public static JoinQueryInjectionModel Transform(JoinQueryInjectionModel model, JoinQueryInjectionDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JoinQueryInjectionModel();
                }
                model.InternalUID=dc.InternalUID;
                // The Id and Name wrappers are written through directly, so both a passed model
                // and a newly constructed one must already hold them.
                model.Id.Value=dc.Id;
                model.Id.OriginalValue=model.Id.Value;
                model.Name.Value=dc.Name;
                model.Name.OriginalValue=model.Name.Value;
                // Only this read-contract path copies audit data into the model; the create and
                // update variants below do not.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a batch of read contracts into a node tree keyed by InternalUID. A null or empty
        /// dcs returns list as passed, even when it is null. Otherwise a null list is created and
        /// HasMoreChildNodes is taken from HasMoreEntities. Matching nodes are updated in place,
        /// unknown UIDs are appended in contract order, and nodes absent from dcs are kept.
        /// </summary>
        public static NodeBase<JoinQueryInjectionModelValueNode> Transform(NodeBase<JoinQueryInjectionModelValueNode> list, CustomListDataContract<JoinQueryInjectionDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JoinQueryInjectionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already present by InternalUID; ToDictionary throws an
                // ArgumentException if two existing nodes share a UID.
                var tmp = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                JoinQueryInjectionModel newJoinQueryInjectionModel;
                foreach (var item in dcs.Items)
                {
                    if (!tmp.ContainsKey(item.InternalUID))
                    {
                        newJoinQueryInjectionModel = Transform(null, item);
                        list.AddChildNode(new JoinQueryInjectionModelValueNode(newJoinQueryInjectionModel));
                        // Registering the new model makes a later contract with the same UID in
                        // this batch update it instead of adding a second node. For example, with
                        // existing A and B and contracts B, C, C: B is updated, C is appended once
                        // and then overwritten by the second C, and the result is A, B, C.
                        tmp.Add(item.InternalUID, newJoinQueryInjectionModel);
                    }
                    else
                    {
                        // The return value is not needed because the existing model instance is
                        // modified in place.
                        Transform(tmp[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Fills a model from a create contract with the same null handling and baseline rule as
        /// the read variant, but copies no audit data.
        /// </summary>
        public static JoinQueryInjectionModel Transform(JoinQueryInjectionModel model, AlraBex.Services.Contracts.Test.JoinQueryInjectionCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JoinQueryInjectionModel();
                }

                model.InternalUID=dc.InternalUID;
                model.Id.Value=dc.Id;
                model.Id.OriginalValue=model.Id.Value;
                model.Name.Value=dc.Name;
                model.Name.OriginalValue=model.Name.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge rules as the read-contract list merge, with new and matching items converted
        /// through the create-contract overload above.
        /// </summary>
        public static NodeBase<JoinQueryInjectionModelValueNode> Transform(NodeBase<JoinQueryInjectionModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.Test.JoinQueryInjectionCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JoinQueryInjectionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tmp = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                JoinQueryInjectionModel newJoinQueryInjectionModel;
                foreach (var item in dcs.Items)
                {
                    if (!tmp.ContainsKey(item.InternalUID))
                    {
                        newJoinQueryInjectionModel = Transform(null, item);
                        list.AddChildNode(new JoinQueryInjectionModelValueNode(newJoinQueryInjectionModel));
                        tmp.Add(item.InternalUID, newJoinQueryInjectionModel);
                    }
                    else
                    {
                        Transform(tmp[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Fills a model from an update contract. Like the create variant, it also loads
        /// VersionNumber and records it as the original, so the version read back becomes the
        /// baseline for the next update.
        /// </summary>
        public static JoinQueryInjectionModel Transform(JoinQueryInjectionModel model, AlraBex.Services.Contracts.Test.JoinQueryInjectionUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JoinQueryInjectionModel();
                }

                model.InternalUID=dc.InternalUID;
                model.Id.Value=dc.Id;
                model.Id.OriginalValue=model.Id.Value;
                model.Name.Value=dc.Name;
                model.Name.OriginalValue=model.Name.Value;
                model.VersionNumber.Value=dc.VersionNumber;
                model.VersionNumber.OriginalValue=model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the other list merges, using the update-contract overload
        /// above; HasMoreChildNodes again follows HasMoreEntities.
        /// </summary>
        public static NodeBase<JoinQueryInjectionModelValueNode> Transform(NodeBase<JoinQueryInjectionModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.Test.JoinQueryInjectionUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JoinQueryInjectionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tmp = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                JoinQueryInjectionModel newJoinQueryInjectionModel;
                foreach (var item in dcs.Items)
                {
                    if (!tmp.ContainsKey(item.InternalUID))
                    {
                        newJoinQueryInjectionModel = Transform(null, item);
                        list.AddChildNode(new JoinQueryInjectionModelValueNode(newJoinQueryInjectionModel));
                        tmp.Add(item.InternalUID, newJoinQueryInjectionModel);
                    }
                    else
                    {
                        Transform(tmp[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        #endregion
        #endregion
        #region Test.ElementsFullSample
        #region ElementsFullSampleRadioButtonMatrixEntity.Transform

        /// <summary>
        /// Builds a read contract for a radio-button matrix entity. InternalUID is always copied,
        /// and Content, Answer and Id only when set. Content and Answer take the wrapper's Value
        /// directly, while Id is unwrapped twice. A null model gives null.
        /// </summary>
        public static ElementsFullSampleRadioButtonMatrixEntityDataContract Transform(ElementsFullSampleRadioButtonMatrixEntityModel model)
        {
            ElementsFullSampleRadioButtonMatrixEntityDataContract dc = null;
            if (model != null)
            {
                dc = new ElementsFullSampleRadioButtonMatrixEntityDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Content != null && model.Content.HasValue)
                {
                    dc.Content = model.Content.Value;
                }
                if (model.Answer != null && model.Answer.HasValue)
                {
                    dc.Answer = model.Answer.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Audit data is handled only in this read path. The contract comes first and the
                // model second, the reverse of FillModelAudit in the join-entity read path.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Converts each child node's model through the single-model overload above, in child
        /// order, returning null for a null or childless tree.
        /// </summary>
        public static CustomListDataContract<ElementsFullSampleRadioButtonMatrixEntityDataContract> Transform(NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> models)
        {
            CustomListDataContract<ElementsFullSampleRadioButtonMatrixEntityDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<ElementsFullSampleRadioButtonMatrixEntityDataContract>();
                dc.Items = new CustomList<ElementsFullSampleRadioButtonMatrixEntityDataContract>();
                foreach (ElementsFullSampleRadioButtonMatrixEntityModelValueNode model in models.ChildNodes)
                {
                    dc.Items.Add(Transform(model.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Builds a create contract with the same field rules as the read overload above but
        /// without audit data; a null model gives null.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.ElementsFullSampleRadioButtonMatrixEntityCreateDataContract TransformToCreate(ElementsFullSampleRadioButtonMatrixEntityModel model)
        {
            AlraBex.Services.Contracts.Test.ElementsFullSampleRadioButtonMatrixEntityCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlraBex.Services.Contracts.Test.ElementsFullSampleRadioButtonMatrixEntityCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Content != null && model.Content.HasValue)
                {
                    dc.Content = model.Content.Value;
                }
                if (model.Answer != null && model.Answer.HasValue)
                {
                    dc.Answer = model.Answer.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Node walk producing create contracts through TransformToCreate above; a null or
        /// childless tree yields null, and a child whose Value is null adds a null entry.
        /// </summary>
        public static CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleRadioButtonMatrixEntityCreateDataContract> TransformToCreate(NodeBase<ElementsFullSampleRadioButtonMatrixEntityModelValueNode> models)
        {
            CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleRadioButtonMatrixEntityCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleRadioButtonMatrixEntityCreateDataContract>();
                dc.Items = new CustomList<AlraBex.Services.Contracts.Test.ElementsFullSampleRadioButtonMatrixEntityCreateDataContract>();
                foreach (ElementsFullSampleRadioButtonMatrixEntityModelValueNode model in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dc;
        }
        #endregion
        #endregion
    }
}
