/*
 * Converts ComplexEntity models to and from their plain, create and update service contracts, and
 * merges contract lists into model node trees. Model-to-contract methods copy InternalUID, run
 * Compositions and Aggregations through TransformToCUDList, and copy Id only when it holds a
 * value. Plain contracts also get audit data and update contracts get VersionNumber.
 * Contract-to-model methods build a model when given null and set each tracked property's
 * OriginalValue equal to its new Value. List merges key the existing child nodes by InternalUID,
 * so a matching contract refreshes that model in place and any other contract adds a new node.
 */
namespace AlraBex.Mvc.ModelTests.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Transformator from Model(s) to Data Contract(s) and vice versa for ModelTests.
    /// </summary>
    public static partial class ModelTestsModelsAdapter
    {
        #region Methods

        /// <summary>
        /// The transform.
        /// </summary>
        /// <param name="list">
        /// The list.
        /// </param>
        /// <param name="dcs">
        /// The dcs.
        /// </param>
        /// <returns>
        /// The <see cref="NodeBase`1"/>.
        /// </returns>
        public static NodeBase<CompositeEntityModelValueNode> Transform(NodeBase<CompositeEntityModelValueNode> list, CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.CompositeEntityUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the given node unchanged, even when that node
            // is null. For example, list null and dcs.Count 0 gives null, not an empty node, so
            // callers must allow for a null result.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompositeEntityModelValueNode>();
                }

                // The paging flag is copied only here, so a call with an empty contract list
                // leaves any earlier HasMoreChildNodes value as it was.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already present before any contract is
                // applied. Enumerable.ToDictionary throws an ArgumentException if two existing
                // child nodes share an InternalUID, so the tree must hold unique InternalUIDs
                // before a merge.
                IDictionary<Guid, CompositeEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompositeEntityModel model;
                foreach (global::AlraBex.Services.Contracts.ModelTests.CompositeEntityUpdateDataContract dc in dcs.Items)
                {
                    // Adding each new model to the dictionary also handles repeats inside dcs
                    // itself. For UIDs A, B, A, the first A and B create two nodes, and the second
                    // A updates the model made from the first A instead of adding a third node.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Casting null to CompositeEntityModel picks the model-plus-contract
                        // overload, because a bare null would not say which overload to use.
                        model = Transform((CompositeEntityModel)null, dc);
                        list.AddChildNode(new CompositeEntityModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so this branch depends on the called
                        // overload updating the model it is given.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// The transform.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        /// <returns>
        /// The <see cref="global::AlraBex.Services.Contracts.ModelTests.ComplexEntityDataContract"/>.
        /// </returns>
        public static global::AlraBex.Services.Contracts.ModelTests.ComplexEntityDataContract Transform(ComplexEntityModel model)
        {
            // A null model gives a null contract, so callers of the list version can receive null
            // items.
            global::AlraBex.Services.Contracts.ModelTests.ComplexEntityDataContract dc = null;
            if (model != null)
            {
                dc = new global::AlraBex.Services.Contracts.ModelTests.ComplexEntityDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // When Compositions or Aggregations is null, the contract property is not assigned
                // and keeps whatever the contract's constructor gave it.
                if (model.Compositions != null)
                {
                    dc.Compositions = TransformToCUDList(model.Compositions);
                }

                if (model.Aggregations != null)
                {
                    dc.Aggregations = TransformToCUDList(model.Aggregations);
                }

                // Id is a wrapper whose Value is itself a nullable. Its inner value is copied only
                // when set, so an unset Id leaves dc.Id at its default.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Audit data is filled only for this plain contract. The create and update
                // versions below do not call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// The transform.
        /// </summary>
        /// <param name="models">
        /// The models.
        /// </param>
        /// <returns>
        /// The <see cref="CustomListDataContract`1"/>.
        /// </returns>
        public static CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityDataContract> Transform(NodeBase<ComplexEntityModelValueNode> models)
        {
            CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityDataContract> dcs = null;
            // An empty node and a null node both give null rather than an empty contract list. For
            // example, a node with HasChildNodes false returns null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityDataContract>();
                dcs.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityDataContract>();
                foreach (ComplexEntityModelValueNode modelNode in models.ChildNodes)
                {
                    // Items are added in child-node order, one contract per node, so the contract
                    // list keeps the tree's first-level order.
                    dcs.Items.Add(Transform(modelNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// The transform to create.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        /// <returns>
        /// The <see cref="global::AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract"/>.
        /// </returns>
        public static global::AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract TransformToCreate(
            ComplexEntityModel model)
        {
            // The create contract gets the same identity and nested lists as the plain contract,
            // but no audit data and no VersionNumber.
            global::AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract dc = null;
            if (model != null)
            {
                dc = new global::AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Compositions != null)
                {
                    dc.Compositions = TransformToCUDList(model.Compositions);
                }

                if (model.Aggregations != null)
                {
                    dc.Aggregations = TransformToCUDList(model.Aggregations);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// The transform to create.
        /// </summary>
        /// <param name="models">
        /// The models.
        /// </param>
        /// <returns>
        /// The <see cref="CustomListDataContract`1"/>.
        /// </returns>
        public static CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract> TransformToCreate(NodeBase<ComplexEntityModelValueNode> models)
        {
            CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract> dcs = null;
            // As with the plain list, the result is null unless there is at least one child node.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract>();
                dcs.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract>();
                foreach (ComplexEntityModelValueNode modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(modelNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// The transform to update.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        /// <returns>
        /// The <see cref="global::AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract"/>.
        /// </returns>
        public static global::AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract TransformToUpdate(
            ComplexEntityModel model)
        {
            // The update contract adds VersionNumber to the fields copied for create, and like
            // create it gets no audit data.
            global::AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new global::AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Compositions != null)
                {
                    dc.Compositions = TransformToCUDList(model.Compositions);
                }

                if (model.Aggregations != null)
                {
                    dc.Aggregations = TransformToCUDList(model.Aggregations);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // VersionNumber uses the same wrapper pattern as Id and is copied only when set.
                // An unset version leaves dc.VersionNumber at its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// The transform to update.
        /// </summary>
        /// <param name="models">
        /// The models.
        /// </param>
        /// <returns>
        /// The <see cref="CustomListDataContract`1"/>.
        /// </returns>
        public static CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract> TransformToUpdate(NodeBase<ComplexEntityModelValueNode> models)
        {
            CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract> dcs = null;
            // Each child node becomes one update contract in order. An empty or null node gives
            // null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract>();
                dcs.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract>();
                foreach (ComplexEntityModelValueNode modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(modelNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// The transform.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        /// <param name="dc">
        /// The dc.
        /// </param>
        /// <returns>
        /// The <see cref="ComplexEntityModel"/>.
        /// </returns>
        public static ComplexEntityModel Transform(ComplexEntityModel model, global::AlraBex.Services.Contracts.ModelTests.ComplexEntityDataContract dc)
        {
            // A null contract returns the given model untouched, which may be null, so nothing is
            // reset.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ComplexEntityModel();
                }

                // Identity fields are overwritten even on an existing model, so a merged model
                // always takes the contract's InternalUID.
                model.InternalUID = dc.InternalUID;
                // Unlike the model-to-contract direction, dc.Id is assigned with no check. Setting
                // OriginalValue right after makes the loaded value both the current and the
                // original value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null nested list in the contract leaves the model's Compositions Value and
                // OriginalValue as they were. The current value is passed along with the contract
                // list to the matching Transform overload, and its result is stored.
                if (dc.Compositions != null)
                {
                    model.Compositions.Value = Transform(model.Compositions.Value, dc.Compositions);
                    model.Compositions.OriginalValue = model.Compositions.Value;
                }

                if (dc.Aggregations != null)
                {
                    model.Aggregations.Value = Transform(model.Aggregations.Value, dc.Aggregations);
                    model.Aggregations.OriginalValue = model.Aggregations.Value;
                }

                // Only the plain contract carries audit fields back into the model. The create and
                // update overloads skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// The transform.
        /// </summary>
        /// <param name="list">
        /// The list.
        /// </param>
        /// <param name="dcs">
        /// The dcs.
        /// </param>
        /// <returns>
        /// The <see cref="NodeBase`1"/>.
        /// </returns>
        public static NodeBase<ComplexEntityModelValueNode> Transform(NodeBase<ComplexEntityModelValueNode> list, CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityDataContract> dcs)
        {
            // Same merge as for composite update contracts: null or empty input returns list
            // unchanged, and HasMoreEntities is copied only when there are contracts.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ComplexEntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                IDictionary<Guid, ComplexEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ComplexEntityModel model;
                foreach (global::AlraBex.Services.Contracts.ModelTests.ComplexEntityDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the overload for ComplexEntityDataContract with a null
                        // model, which makes a new ComplexEntityModel and fills it.
                        model = Transform((ComplexEntityModel)null, dc);
                        list.AddChildNode(new ComplexEntityModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The overload above fills the model it is passed and returns that same
                        // instance, so ignoring the result loses nothing.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// The transform.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        /// <param name="dc">
        /// The dc.
        /// </param>
        /// <returns>
        /// The <see cref="ComplexEntityModel"/>.
        /// </returns>
        public static ComplexEntityModel Transform(ComplexEntityModel model, global::AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract dc)
        {
            // Same as the plain-contract overload, minus the audit step, because the create
            // contract is not given audit data in this file.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ComplexEntityModel();
                }

                model.InternalUID = dc.InternalUID;
                // Id is copied and marked as original without checking it, just as for the other
                // contract kinds.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // The nested lists are merged only when present, so a create contract without
                // Compositions leaves an existing model's list as it was.
                if (dc.Compositions != null)
                {
                    model.Compositions.Value = Transform(model.Compositions.Value, dc.Compositions);
                    model.Compositions.OriginalValue = model.Compositions.Value;
                }

                if (dc.Aggregations != null)
                {
                    model.Aggregations.Value = Transform(model.Aggregations.Value, dc.Aggregations);
                    model.Aggregations.OriginalValue = model.Aggregations.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// The transform.
        /// </summary>
        /// <param name="list">
        /// The list.
        /// </param>
        /// <param name="dcs">
        /// The dcs.
        /// </param>
        /// <returns>
        /// The <see cref="NodeBase`1"/>.
        /// </returns>
        public static NodeBase<ComplexEntityModelValueNode> Transform(NodeBase<ComplexEntityModelValueNode> list, CustomListDataContract<global::AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract> dcs)
        {
            // Merges create contracts into the tree by InternalUID in the same way as the plain
            // and update merges.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ComplexEntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The dictionary holds references to the node values, so updating an entry here
                // changes the model inside the tree.
                IDictionary<Guid, ComplexEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ComplexEntityModel model;
                foreach (global::AlraBex.Services.Contracts.ModelTests.ComplexEntityCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // New models are appended after the existing child nodes, in contract
                        // order.
                        model = Transform((ComplexEntityModel)null, dc);
                        list.AddChildNode(new ComplexEntityModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model whose InternalUID matches is refreshed in place and
                        // keeps its position in the tree.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// The transform.
        /// </summary>
        /// <param name="model">
        /// The model.
        /// </param>
        /// <param name="dc">
        /// The dc.
        /// </param>
        /// <returns>
        /// The <see cref="ComplexEntityModel"/>.
        /// </returns>
        public static ComplexEntityModel Transform(ComplexEntityModel model, global::AlraBex.Services.Contracts.ModelTests.ComplexEntityUpdateDataContract dc)
        {
            // Same steps as the other contract-to-model overloads, plus VersionNumber, and again
            // without audit data.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ComplexEntityModel();
                }

                model.InternalUID = dc.InternalUID;
                // As in the other overloads, the incoming Id becomes both Value and OriginalValue.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Compositions != null)
                {
                    model.Compositions.Value = Transform(model.Compositions.Value, dc.Compositions);
                    model.Compositions.OriginalValue = model.Compositions.Value;
                }

                if (dc.Aggregations != null)
                {
                    model.Aggregations.Value = Transform(model.Aggregations.Value, dc.Aggregations);
                    model.Aggregations.OriginalValue = model.Aggregations.Value;
                }

                // VersionNumber is copied with no check, and its OriginalValue is set to match,
                // just as Id is.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        #endregion
    }
}
