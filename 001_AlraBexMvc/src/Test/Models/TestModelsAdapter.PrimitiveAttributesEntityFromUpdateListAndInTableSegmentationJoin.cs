/*
 * Converts between MVC models and service data contracts for primitive-attributes entities and
 * in-table segmentation joins, in both directions. Model-to-contract methods come in plain, create
 * and update forms, each with a single-model version and a list version that runs every child node
 * of a tree node through the single version. Contract-to-model methods fill a new or existing
 * model from one contract. Their list versions merge a batch of contracts into a node by
 * InternalUID, refreshing models already present and appending new ones. Each merge picks the
 * single-contract Transform overload that matches the item's contract type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Merges a batch of update contracts into the node by InternalUID. For example, if the
        /// node holds A and the batch is A, B, B, then A is refilled in place, B is appended once,
        /// and the second B refills that same new model. The node ends with two children.
        /// </summary>
        public static NodeBase<PrimitiveAttributesEntityModelValueNode> Transform(NodeBase<PrimitiveAttributesEntityModelValueNode> list, CustomListDataContract<PrimitiveAttributesEntityUpdateDataContract> dcs)
        {

            // A null or empty batch changes nothing, and the list is returned as passed in, which
            // may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PrimitiveAttributesEntityModelValueNode>();
                }
                // The paging flag is overwritten from every non-empty batch, even when the list
                // already existed.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the nodes already present. ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID, so the list must
                // hold unique ids.
                var hash = new Dictionary<Guid, PrimitiveAttributesEntityModel>(list.ToDictionary(o => o.Value.InternalUID, o => o.Value));
                foreach (var item in dcs.Items)
                {
                    PrimitiveAttributesEntityModel model;
                    if (!hash.ContainsKey(item.InternalUID))
                    {
                        model = TestModelsAdapter.Transform(null, item);
                        list.AddChildNode(new PrimitiveAttributesEntityModelValueNode(model));
                        // The new model is registered in the index so that a later item in the
                        // same batch with this id updates it instead of appending a second node.
                        hash.Add(item.InternalUID, model);
                    }
                    else
                    {
                        TestModelsAdapter.Transform(hash[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// A null model gives a null contract. Each field is copied only when its wrapper is
        /// non-null and reports HasValue, and otherwise the contract keeps its default.
        /// </summary>
        public static InTableSegmentationJoinDataContract Transform(InTableSegmentationJoinModel model)
        {
            InTableSegmentationJoinDataContract dc = null;

            if (model != null)
            {
                dc = new InTableSegmentationJoinDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.JoinAttribute != null && model.JoinAttribute.HasValue)
                {
                    dc.JoinAttribute = model.JoinAttribute.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // Among the model-to-contract methods here, only the plain contract gets audit
                // data. The create and update forms skip this call.
                ModelHelper.FillAuditData(dc, model);

            }

            return dc;

        }

        /// <summary>
        /// A null node, or one with no children, gives null rather than an empty list. Children are
        /// converted in order, and a child whose Value is null adds a null entry.
        /// </summary>
        public static CustomListDataContract<InTableSegmentationJoinDataContract> Transform(NodeBase<InTableSegmentationJoinModelValueNode> models)
        {
            CustomListDataContract<InTableSegmentationJoinDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InTableSegmentationJoinDataContract>();
                dcs.Items = new CustomList<InTableSegmentationJoinDataContract>();
                foreach (var modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(modelNode.Value));
                }
            }

            return dcs;
        }
        /// <summary>
        /// Copies the same InternalUID, JoinAttribute and Id fields as the plain form, but carries
        /// no audit data and no version number.
        /// </summary>
        public static InTableSegmentationJoinCreateDataContract TransformToCreate(InTableSegmentationJoinModel model)
        {
            InTableSegmentationJoinCreateDataContract dc = null;

            if (model != null)
            {
                dc = new InTableSegmentationJoinCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.JoinAttribute != null && model.JoinAttribute.HasValue)
                {
                    dc.JoinAttribute = model.JoinAttribute.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

            }

            return dc;

        }
        /// <summary>
        /// Same shape as the plain list form, including null for a missing or childless node.
        /// </summary>
        public static CustomListDataContract<InTableSegmentationJoinCreateDataContract> TransformToCreate(NodeBase<InTableSegmentationJoinModelValueNode> models)
        {
            CustomListDataContract<InTableSegmentationJoinCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InTableSegmentationJoinCreateDataContract>();
                dcs.Items = new CustomList<InTableSegmentationJoinCreateDataContract>();
                foreach (var modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(modelNode.Value));
                }
            }

            return dcs;
        }
        /// <summary>
        /// Like the create form, but also carries VersionNumber when the model has one.
        /// </summary>
        public static InTableSegmentationJoinUpdateDataContract TransformToUpdate(InTableSegmentationJoinModel model)
        {
            InTableSegmentationJoinUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new InTableSegmentationJoinUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.JoinAttribute != null && model.JoinAttribute.HasValue)
                {
                    dc.JoinAttribute = model.JoinAttribute.Value;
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
        /// Same shape as the plain list form, built from TransformToUpdate on each child.
        /// </summary>
        public static CustomListDataContract<InTableSegmentationJoinUpdateDataContract> TransformToUpdate(NodeBase<InTableSegmentationJoinModelValueNode> models)
        {
            CustomListDataContract<InTableSegmentationJoinUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<InTableSegmentationJoinUpdateDataContract>();
                dcs.Items = new CustomList<InTableSegmentationJoinUpdateDataContract>();
                foreach (var modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(modelNode.Value));
                }
            }

            return dcs;
        }
        /// <summary>
        /// A null contract returns the given model untouched, possibly null. Otherwise, with no
        /// model given, a new one is created. The method dereferences Id and JoinAttribute, so
        /// those members must already exist on the model.
        /// </summary>
        public static InTableSegmentationJoinModel Transform(InTableSegmentationJoinModel model, InTableSegmentationJoinDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InTableSegmentationJoinModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value after that assignment, so each loaded
                // field starts with Value and OriginalValue equal.
                model.Id.OriginalValue = model.Id.Value;
                model.JoinAttribute.Value = dc.JoinAttribute;
                model.JoinAttribute.OriginalValue = model.JoinAttribute.Value;
                // Audit fields come from the contract here, matching the FillAuditData call in the
                // plain model-to-contract direction.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }
            return model;
        }

        /// <summary>
        /// Same merge as the update-contract version above. It uses the plain Transform(model,
        /// contract) overload for each item.
        /// </summary>
        public static NodeBase<InTableSegmentationJoinModelValueNode> Transform(NodeBase<InTableSegmentationJoinModelValueNode> list, CustomListDataContract<InTableSegmentationJoinDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InTableSegmentationJoinModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws ArgumentException on duplicate InternalUIDs among existing
                // nodes.
                var hash = new Dictionary<Guid, InTableSegmentationJoinModel>(list.ToDictionary(o => o.Value.InternalUID, o => o.Value));
                foreach (var item in dcs.Items)
                {
                    InTableSegmentationJoinModel model;
                    if (!hash.ContainsKey(item.InternalUID))
                    {
                        // Passing null makes the single-contract overload create and fill a fresh
                        // model.
                        model = TestModelsAdapter.Transform(null, item);
                        list.AddChildNode(new InTableSegmentationJoinModelValueNode(model));
                        hash.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored because, given a non-null model, the
                        // overload fills and returns that same instance.
                        TestModelsAdapter.Transform(hash[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Fills the same identity and join fields as the plain overload, but sets no audit data,
        /// since the create contract carries none here.
        /// </summary>
        public static InTableSegmentationJoinModel Transform(InTableSegmentationJoinModel model, InTableSegmentationJoinCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InTableSegmentationJoinModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.JoinAttribute.Value = dc.JoinAttribute;
                model.JoinAttribute.OriginalValue = model.JoinAttribute.Value;


            }
            return model;
        }

        /// <summary>
        /// Merges create contracts by InternalUID, with the same add-or-refresh rules and duplicate
        /// handling as the other merges.
        /// </summary>
        public static NodeBase<InTableSegmentationJoinModelValueNode> Transform(NodeBase<InTableSegmentationJoinModelValueNode> list, CustomListDataContract<InTableSegmentationJoinCreateDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InTableSegmentationJoinModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var hash = new Dictionary<Guid, InTableSegmentationJoinModel>(list.ToDictionary(o => o.Value.InternalUID, o => o.Value));
                foreach (var item in dcs.Items)
                {
                    InTableSegmentationJoinModel model;
                    if (!hash.ContainsKey(item.InternalUID))
                    {
                        // Resolves to the create-contract overload above, so new models get no
                        // audit fields.
                        model = TestModelsAdapter.Transform(null, item);
                        list.AddChildNode(new InTableSegmentationJoinModelValueNode(model));
                        hash.Add(item.InternalUID, model);
                    }
                    else
                    {
                        TestModelsAdapter.Transform(hash[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Fills the same fields as the create overload, plus VersionNumber.
        /// </summary>
        public static InTableSegmentationJoinModel Transform(InTableSegmentationJoinModel model, InTableSegmentationJoinUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InTableSegmentationJoinModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.JoinAttribute.Value = dc.JoinAttribute;
                model.JoinAttribute.OriginalValue = model.JoinAttribute.Value;
                // VersionNumber follows the same pattern, with OriginalValue set from the new
                // Value so the version starts unchanged.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;


            }
            return model;
        }

        /// <summary>
        /// Merges update contracts by InternalUID. Each existing model is refreshed through the
        /// update overload, which also resets its VersionNumber.
        /// </summary>
        public static NodeBase<InTableSegmentationJoinModelValueNode> Transform(NodeBase<InTableSegmentationJoinModelValueNode> list, CustomListDataContract<InTableSegmentationJoinUpdateDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InTableSegmentationJoinModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var hash = new Dictionary<Guid, InTableSegmentationJoinModel>(list.ToDictionary(o => o.Value.InternalUID, o => o.Value));
                foreach (var item in dcs.Items)
                {
                    InTableSegmentationJoinModel model;
                    if (!hash.ContainsKey(item.InternalUID))
                    {
                        model = TestModelsAdapter.Transform(null, item);
                        list.AddChildNode(new InTableSegmentationJoinModelValueNode(model));
                        hash.Add(item.InternalUID, model);
                    }
                    else
                    {
                        TestModelsAdapter.Transform(hash[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

    }

}
