namespace AlraBex.Mvc.Test.Models
{
    #region - CustomUsing -

    using System.Linq;

    #endregion

    /// <summary>
    /// Mvc model adapter class for models from TestModels.cs.
    /// </summary>
    public static partial class TestModelsAdapter
    {
        #region - QuickSearchQueryParametersModel -

        /// <summary>
        /// Method for transforming model from QuickSearchQueryParametersDataContract to QuickSearchQueryParametersModel. 
        /// </summary>
        /// <param name="model">Client QuickSearchQueryParametersModel instance. It can be null.</param>
        /// <param name="dc">Service QuickSearchQueryParametersDataContract instance to be transformed. It can be null.</param>
        /// <returns>Client QuickSearchQueryParametersModel instance. If QuickSearchQueryParametersDataContract instance dc is not null; otherwise null.</returns>
        public static QuickSearchQueryParametersModel Transform(
            QuickSearchQueryParametersModel model,
            AlraBex.Services.Contracts.Test.QuickSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new QuickSearchQueryParametersModel();

                model.InternalUID = dc.InternalUID;

                // SearchCriteria and EnumAtt are dereferenced without a null check, so a new model
                // must create these field wrappers itself.
                model.SearchCriteria.Value = dc.SearchCriteria;
                // OriginalValue is taken after Value is set, so a freshly loaded field reads as
                // unchanged until the user edits it.
                model.SearchCriteria.OriginalValue = model.SearchCriteria.Value;

                model.EnumAtt.Value = dc.EnumAtt;
                model.EnumAtt.OriginalValue = model.EnumAtt.Value;
            }

            return model;
        }

        /// <summary>
        /// Method for transforming list from CustomListDataContract\QuickSearchQueryParametersDataContract to NodeBase\QuickSearchQueryParametersModel. 
        /// </summary>
        /// <param name="list">Client NodeBase\QuickSearchQueryParametersModel Value Node instance. It can be null.</param>
        /// <param name="dcs">Service CustomListDataContract\QuickSearchQueryParametersDataContract instance to be transformed. It can be null.</param>
        /// <returns>Client NodeBase\QuickSearchQueryParametersModel Value Node instance. If CustomListDataContract\QuickSearchQueryParametersDataContract instance dcs and data contract items are not null and count of data contract items is bigger than 0; otherwise null.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickSearchQueryParametersModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickSearchQueryParametersModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.QuickSearchQueryParametersDataContract> dcs)
        {
            // An empty or null list leaves the tree exactly as passed in, including its
            // HasMoreChildNodes flag. When list was null, the result is then null rather than an
            // empty node.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickSearchQueryParametersModelValueNode>();

                // The paging flag is overwritten on every non-empty merge, so it reflects only the
                // latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The dictionary is keyed by InternalUID, so ToDictionary throws if two existing
                // child nodes share one. Each node's Value must be non-null or the key selector
                // throws.
                System.Collections.Generic.Dictionary<System.Guid, QuickSearchQueryParametersModel> dict =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Incoming items are merged by InternalUID. An unknown id appends a new child
                // node, and a known id updates that node's model in place. Nodes with no matching
                // item are left untouched, so this never removes children.
                foreach (AlraBex.Services.Contracts.Test.QuickSearchQueryParametersDataContract y in dcs.Items)
                {
                    if (!dict.ContainsKey(y.InternalUID))
                    {
                        QuickSearchQueryParametersModel z = Transform(null, y);
                        list.AddChildNode(new QuickSearchQueryParametersModelValueNode(z));
                        // The new model is registered right away, so a later item in the same
                        // batch with the same id updates it instead of adding a second node. For
                        // example, two items sharing one id give one node that holds the second
                        // item's values.
                        dict.Add(y.InternalUID, z);
                    }
                    else
                    {
                        Transform(dict[y.InternalUID], y);
                    }
                }
            }

            return list;
        }

        #endregion

        #region - CloneCompositionEntity4Model -

        /// <summary>
        /// Method for transforming model from CloneCompositionEntity4Model to CloneCompositionEntity4DataContract. 
        /// </summary>
        /// <param name="model">Client CloneCompositionEntity4Model instance to be transformed. It can be null.</param>
        /// <returns>CloneCompositionEntity4DataContract. If CloneCompositionEntity4Model instance model is not null; otherwise null.</returns>
        public static AlraBex.Services.Contracts.Test.CloneCompositionEntity4DataContract Transform(
            CloneCompositionEntity4Model model)
        {
            AlraBex.Services.Contracts.Test.CloneCompositionEntity4DataContract dc = null;

            if (model != null)
            {
                dc = new AlraBex.Services.Contracts.Test.CloneCompositionEntity4DataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;

                }

                // A wrapper that is missing or has no value leaves dc.Name at the contract's
                // default, so the service cannot tell a missing value from an unset one.
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;

                }

                if (model.Comp != null)
                {
                    // Comp is sent as a create/update/delete list built from the model's tree.
                    // Without that list, child compositions would not reach the service.
                    dc.Comp = TransformToCUDList(model.Comp);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id wraps a nullable, and .Value.Value throws when HasValue is true but the
                    // inner value is null.
                    dc.Id = model.Id.Value.Value;

                }

                // Audit data is copied only for the full contract. The create and update contracts
                // below do not carry it.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Method for transforming list from NodeBase\CloneCompositionEntity4Model to CustomListDataContract\CloneCompositionEntity4DataContract. 
        /// </summary>
        /// <param name="models">Client NodeBase\CloneCompositionEntity4Model Value Node instance to be transformed. It can be null.</param>
        /// <returns>CustomListDataContract\CloneCompositionEntity4. If NodeBase\CloneCompositionEntity4Model instance models and value nodes are not null and value nodes count is bigger than 0; otherwise null.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity4DataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity4DataContract> dc = null;

            // A tree with no child nodes yields null rather than an empty list, so callers must
            // handle null.
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity4DataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.CloneCompositionEntity4DataContract>();

                foreach (CloneCompositionEntity4ModelValueNode x in models.ChildNodes)
                {
                    // Each child maps one-to-one and in order. A child whose Value is null adds a
                    // null item, because the single-item Transform returns null for null.
                    dc.Items.Add(Transform(x.Value));
                }
            }

            return dc;
        }

        /// <summary>
        /// Method for transforming model from CloneCompositionEntity4Model to CloneCompositionEntity4CreateDataContract. 
        /// </summary>
        /// <param name="model">Client CloneCompositionEntity4Model instance to be transformed. It can be null.</param>
        /// <returns>CloneCompositionEntity4CreateDataContract. If CloneCompositionEntity4Model instance model is not null; otherwise null.</returns>
        public static AlraBex.Services.Contracts.Test.CloneCompositionEntity4CreateDataContract TransformToCreate(
            CloneCompositionEntity4Model model)
        {
            AlraBex.Services.Contracts.Test.CloneCompositionEntity4CreateDataContract dc = null;

            if (model != null)
            {
                // The create contract gets the same fields as the full contract, minus
                // VersionNumber and audit data.
                dc = new AlraBex.Services.Contracts.Test.CloneCompositionEntity4CreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;

                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;

                }

                if (model.Comp != null)
                {
                    dc.Comp = TransformToCUDList(model.Comp);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;

                }

            }

            return dc;
        }

        /// <summary>
        /// Method for transforming list from NodeBase\CloneCompositionEntity4Model to CustomListDataContract\CloneCompositionEntity4CreateDataContract. 
        /// </summary>
        /// <param name="models">Client NodeBase\CloneCompositionEntity4Model Value Node instance to be transformed. It can be null.</param>
        /// <returns>CustomListDataContract\CloneCompositionEntity4. If NodeBase\CloneCompositionEntity4Model instance models and value nodes are not null and value nodes count is bigger than 0; otherwise null.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity4CreateDataContract> TransformToCreate(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity4CreateDataContract> dc = null;

            // An empty tree returns null, the same as the full-contract list overload.
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity4CreateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.CloneCompositionEntity4CreateDataContract>();

                foreach (CloneCompositionEntity4ModelValueNode x in models.ChildNodes)
                {
                    // Children keep their order, and a null Value becomes a null entry.
                    dc.Items.Add(TransformToCreate(x.Value));
                }
            }

            return dc;
        }

        /// <summary>
        /// Method for transforming model from CloneCompositionEntity4Model to CloneCompositionEntity4UpdateDataContract. 
        /// </summary>
        /// <param name="model">Client CloneCompositionEntity4Model instance to be transformed. It can be null.</param>
        /// <returns>CloneCompositionEntity4UpdateDataContract. If CloneCompositionEntity4Model instance model is not null; otherwise null.</returns>
        public static AlraBex.Services.Contracts.Test.CloneCompositionEntity4UpdateDataContract TransformToUpdate(
            CloneCompositionEntity4Model model)
        {
            AlraBex.Services.Contracts.Test.CloneCompositionEntity4UpdateDataContract dc = null;

            if (model != null)
            {
                // This update contract differs from the create contract only in carrying
                // VersionNumber.
                dc = new AlraBex.Services.Contracts.Test.CloneCompositionEntity4UpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;

                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;

                }

                if (model.Comp != null)
                {
                    dc.Comp = TransformToCUDList(model.Comp);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;

                }

                // VersionNumber is sent only for updates. Like Id, .Value.Value throws when the
                // wrapper reports a value but its inner nullable is null.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
                
            }

            return dc;
        }

        /// <summary>
        /// Method for transforming list from NodeBase\CloneCompositionEntity4Model to CustomListDataContract\CloneCompositionEntity4UpdateDataContract. 
        /// </summary>
        /// <param name="models">Client NodeBase\CloneCompositionEntity4Model Value Node instance to be transformed. It can be null.</param>
        /// <returns>CustomListDataContract\CloneCompositionEntity4. If NodeBase\CloneCompositionEntity4Model instance models and value nodes are not null and value nodes count is bigger than 0; otherwise null.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity4UpdateDataContract> TransformToUpdate(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity4UpdateDataContract> dc = null;

            // An empty tree gives null, not an empty update list.
            if (models != null && models.HasChildNodes)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity4UpdateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.CloneCompositionEntity4UpdateDataContract>();

                foreach (CloneCompositionEntity4ModelValueNode x in models.ChildNodes)
                {
                    // Each node maps to one update contract in tree order.
                    dc.Items.Add(TransformToUpdate(x.Value));
                }
            }

            return dc;
        }

        /// <summary>
        /// Method for transforming model from CloneCompositionEntity4DataContract to CloneCompositionEntity4Model. 
        /// </summary>
        /// <param name="model">Client CloneCompositionEntity4Model instance. It can be null.</param>
        /// <param name="dc">Service CloneCompositionEntity4DataContract instance to be transformed. It can be null.</param>
        /// <returns>Client CloneCompositionEntity4Model instance. If CloneCompositionEntity4DataContract instance dc is not null; otherwise null.</returns>
        public static CloneCompositionEntity4Model Transform(
            CloneCompositionEntity4Model model,
            AlraBex.Services.Contracts.Test.CloneCompositionEntity4DataContract dc)
        {
            if (dc != null)
            {
                // A new model is created only when none is given. Otherwise the caller's instance
                // is mutated and returned, which is what lets the list merge update nodes in
                // place.
                if (model == null) model = new CloneCompositionEntity4Model();

                model.InternalUID = dc.InternalUID;

                // Id and Name are assigned even when the contract holds defaults, so they are
                // always overwritten, unlike Comp.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // A null Comp on the contract leaves the model's Comp value and original value as
                // they were, rather than clearing them.
                if (dc.Comp != null)
                {
                    // The existing Comp tree is passed in, so child compositions merge by
                    // InternalUID instead of being replaced. When dc.Comp is empty, that tree
                    // comes back unchanged.
                    model.Comp.Value = Transform(model.Comp.Value, dc.Comp);
                    model.Comp.OriginalValue = model.Comp.Value;
                }

                // Audit fields are copied only in this overload. The create-contract overload
                // below skips this step.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);

            }

            return model;
        }

        /// <summary>
        /// Method for transforming list from CustomListDataContract\CloneCompositionEntity4DataContract to NodeBase\CloneCompositionEntity4Model. 
        /// </summary>
        /// <param name="list">Client NodeBase\CloneCompositionEntity4Model Value Node instance. It can be null.</param>
        /// <param name="dcs">Service CustomListDataContract\CloneCompositionEntity4DataContract instance to be transformed. It can be null.</param>
        /// <returns>Client NodeBase\CloneCompositionEntity4Model Value Node instance. If CustomListDataContract\CloneCompositionEntity4DataContract instance dcs and data contract items are not null and count of data contract items is bigger than 0; otherwise null.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity4DataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same merge rule as the other list overloads: duplicate InternalUIDs among
                // existing nodes make ToDictionary throw, and each node's Value must be non-null.
                System.Collections.Generic.Dictionary<System.Guid, CloneCompositionEntity4Model> dict =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Matching ids are updated in place through the single-item Transform. Existing
                // nodes that are absent from dcs are kept.
                foreach (AlraBex.Services.Contracts.Test.CloneCompositionEntity4DataContract y in dcs.Items)
                {
                    if (!dict.ContainsKey(y.InternalUID))
                    {
                        CloneCompositionEntity4Model z = Transform(null, y);
                        list.AddChildNode(new CloneCompositionEntity4ModelValueNode(z));
                        dict.Add(y.InternalUID, z);
                    }
                    else
                    {
                        Transform(dict[y.InternalUID], y);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Method for transforming model from CloneCompositionEntity4CreateDataContract to CloneCompositionEntity4Model. 
        /// </summary>
        /// <param name="model">Client CloneCompositionEntity4Model instance. It can be null.</param>
        /// <param name="dc">Service CloneCompositionEntity4CreateDataContract instance to be transformed. It can be null.</param>
        /// <returns>Client CloneCompositionEntity4Model instance. If CloneCompositionEntity4CreateDataContract instance dc is not null; otherwise null.</returns>
        public static CloneCompositionEntity4Model Transform(
            CloneCompositionEntity4Model model,
            AlraBex.Services.Contracts.Test.CloneCompositionEntity4CreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new CloneCompositionEntity4Model();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                if (dc.Comp != null)
                {
                    // Comp is merged into the current tree the same way as in the full-contract
                    // overload, and no audit copy follows.
                    model.Comp.Value = Transform(model.Comp.Value, dc.Comp);
                    model.Comp.OriginalValue = model.Comp.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Method for transforming list from CustomListDataContract\CloneCompositionEntity4CreateDataContract to NodeBase\CloneCompositionEntity4Model. 
        /// </summary>
        /// <param name="list">Client NodeBase\CloneCompositionEntity4Model Value Node instance. It can be null.</param>
        /// <param name="dcs">Service CustomListDataContract\CloneCompositionEntity4CreateDataContract instance to be transformed. It can be null.</param>
        /// <returns>Client NodeBase\CloneCompositionEntity4Model Value Node instance. If CustomListDataContract\CloneCompositionEntity4CreateDataContract instance dcs and data contract items are not null and count of data contract items is bigger than 0; otherwise null.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity4CreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneCompositionEntity4ModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same keyed merge as above, fed by create contracts. The per-item Transform used
                // here does not copy audit data.
                System.Collections.Generic.Dictionary<System.Guid, CloneCompositionEntity4Model> dict =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlraBex.Services.Contracts.Test.CloneCompositionEntity4CreateDataContract y in dcs.Items)
                {
                    if (!dict.ContainsKey(y.InternalUID))
                    {
                        CloneCompositionEntity4Model z = Transform(null, y);
                        list.AddChildNode(new CloneCompositionEntity4ModelValueNode(z));
                        dict.Add(y.InternalUID, z);
                    }
                    else
                    {
                        Transform(dict[y.InternalUID], y);
                    }
                }
            }

            return list;
        }

        #endregion

    }
}
