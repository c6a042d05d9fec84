/*
 * Maps an entity model between its MVC form, whose properties are value wrappers with a current
 * and an original value, and the service's read, create and update data contracts. The fill
 * methods go from model to contract and copy only the wrappers that hold a value. The transform
 * methods go from contract to model and set each value and its original together, so a freshly
 * filled model starts with nothing marked as changed. The list overloads merge contracts into an
 * existing node tree by InternalUID and reuse the single-item methods for each entry.
 */
namespace AlraBex.Mvc.Test.Models
{
    using AlraBex.Services.Contracts.Test;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static partial class TestModelsAdapter
    {
        #region NonPersistedAttributesEntityModel fill methods

        /// <summary>
        /// Returns null for a null model. Otherwise it builds a create contract and copies only the
        /// wrappers that are non-null and hold a value, so unset fields keep the contract's
        /// defaults.
        /// </summary>
        public static NonPersistedAttributesEntityCreateDataContract TransformToCreate(NonPersistedAttributesEntityModel model)
        {
            NonPersistedAttributesEntityCreateDataContract dc = null;
            if (model != null)
            {
                dc = new NonPersistedAttributesEntityCreateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.NonPersistedTextAtt != null && model.NonPersistedTextAtt.HasValue) { dc.NonPersistedTextAtt = model.NonPersistedTextAtt.Value; }
                // The list contract is created only when the wrapper has a value, and ToValueList
                // turns its child nodes into plain strings.
                if (model.TextListAtt != null && model.TextListAtt.HasValue) { dc.TextListAtt = new CustomListDataContract<string>(); dc.TextListAtt.Items = model.TextListAtt.ToValueList(); }
                // Id wraps a nullable value, so the inner Value is read only after HasValue has
                // been checked.
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children. A child
        /// whose Value is null adds a null entry, because the single-item overload returns null for
        /// it.
        /// </summary>
        public static CustomListDataContract<NonPersistedAttributesEntityCreateDataContract> TransformToCreate(NodeBase<NonPersistedAttributesEntityModelValueNode> models)
        {
            CustomListDataContract<NonPersistedAttributesEntityCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<NonPersistedAttributesEntityCreateDataContract>();
                dcs.Items = new CustomList<NonPersistedAttributesEntityCreateDataContract>();
                foreach (NonPersistedAttributesEntityModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }
        
        /// <summary>
        /// Same mapping as the create fill, plus VersionNumber, which the update contract carries
        /// and the create contract does not.
        /// </summary>
        public static NonPersistedAttributesEntityUpdateDataContract TransformToUpdate(NonPersistedAttributesEntityModel model)
        {
            NonPersistedAttributesEntityUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new NonPersistedAttributesEntityUpdateDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.NonPersistedTextAtt != null && model.NonPersistedTextAtt.HasValue) { dc.NonPersistedTextAtt = model.NonPersistedTextAtt.Value; }
                if (model.TextListAtt != null && model.TextListAtt.HasValue) { dc.TextListAtt = new CustomListDataContract<string>(); dc.TextListAtt.Items = model.TextListAtt.ToValueList(); }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Like the create list fill, this yields null for a missing or childless node and one
        /// update contract per child, in child order.
        /// </summary>
        public static CustomListDataContract<NonPersistedAttributesEntityUpdateDataContract> TransformToUpdate(NodeBase<NonPersistedAttributesEntityModelValueNode> models)
        {
            CustomListDataContract<NonPersistedAttributesEntityUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<NonPersistedAttributesEntityUpdateDataContract>();
                dcs.Items = new CustomList<NonPersistedAttributesEntityUpdateDataContract>();
                foreach (NonPersistedAttributesEntityModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        #endregion

        #region NonPersistedAttributesEntityModel transform methods

        /// <summary>
        /// Fills a model from a read contract, creating one if none is passed. It returns the model
        /// unchanged, possibly null, when the contract is null.
        /// </summary>
        public static NonPersistedAttributesEntityModel Transform(NonPersistedAttributesEntityModel model, NonPersistedAttributesEntityDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new NonPersistedAttributesEntityModel(); }
                model.InternalUID = dc.InternalUID;
                // Id is copied even when it has no value, while the optional fields below are
                // skipped when absent, so on a merge they keep the model's earlier values.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.NonPersistedTextAtt != null) { model.NonPersistedTextAtt.Value = dc.NonPersistedTextAtt; model.NonPersistedTextAtt.OriginalValue = model.NonPersistedTextAtt.Value; }
                // A null or empty incoming list leaves the model's TextListAtt as it was. A
                // non-empty list replaces it with a new node, and OriginalValue is pointed at that
                // same node before the strings are added.
                if (dc.TextListAtt != null && dc.TextListAtt.Count > 0) { model.TextListAtt.Value = new NodeBase<StringValueNode>(); model.TextListAtt.OriginalValue = model.TextListAtt.Value; foreach (string o in dc.TextListAtt.Items) { model.TextListAtt.Value.AddChildNode(new StringValueNode(o)); } }
                // Only the read contract carries audit data, so only this overload fills the
                // model's audit fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into the list. An empty or null page returns the list as
        /// passed, even when it is null.
        /// </summary>
        public static NodeBase<NonPersistedAttributesEntityModelValueNode> Transform(NodeBase<NonPersistedAttributesEntityModelValueNode> list, CustomListDataContract<NonPersistedAttributesEntityDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<NonPersistedAttributesEntityModelValueNode>(); }
                // The paging flag is copied before merging, so the caller can tell whether more
                // entities remain beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an id.
                Dictionary<Guid, NonPersistedAttributesEntityModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (NonPersistedAttributesEntityDataContract item in dcs.Items)
                {
                    // Unknown ids are appended and also added to the index, so a later duplicate
                    // in the same page updates that new model instead of adding a second one. For
                    // example, existing A and B merged with B and C give A, updated B, C.
                    if (!dic.ContainsKey(item.InternalUID))
                    {
                        NonPersistedAttributesEntityModel newModel = Transform((NonPersistedAttributesEntityModel)null, item);
                        list.AddChildNode(new NonPersistedAttributesEntityModelValueNode(newModel));
                        dic.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        // The model is changed in place, so the return value is not needed here.
                        Transform(dic[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same as the read-contract transform, without audit or version fields.
        /// </summary>
        public static NonPersistedAttributesEntityModel Transform(NonPersistedAttributesEntityModel model, NonPersistedAttributesEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new NonPersistedAttributesEntityModel(); }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.NonPersistedTextAtt != null) { model.NonPersistedTextAtt.Value = dc.NonPersistedTextAtt; model.NonPersistedTextAtt.OriginalValue = model.NonPersistedTextAtt.Value; }
                if (dc.TextListAtt != null && dc.TextListAtt.Count > 0) { model.TextListAtt.Value = new NodeBase<StringValueNode>(); model.TextListAtt.OriginalValue = model.TextListAtt.Value; foreach (string o in dc.TextListAtt.Items) { model.TextListAtt.Value.AddChildNode(new StringValueNode(o)); } }
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts by InternalUID with the same append-or-update rules as the
        /// read-contract list overload.
        /// </summary>
        public static NodeBase<NonPersistedAttributesEntityModelValueNode> Transform(NodeBase<NonPersistedAttributesEntityModelValueNode> list, CustomListDataContract<NonPersistedAttributesEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<NonPersistedAttributesEntityModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, NonPersistedAttributesEntityModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (NonPersistedAttributesEntityCreateDataContract item in dcs.Items)
                {
                    if (!dic.ContainsKey(item.InternalUID))
                    {
                        NonPersistedAttributesEntityModel newModel = Transform((NonPersistedAttributesEntityModel)null, item);
                        list.AddChildNode(new NonPersistedAttributesEntityModelValueNode(newModel));
                        dic.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(dic[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same as the create transform, and it also sets VersionNumber together with its original
        /// value.
        /// </summary>
        public static NonPersistedAttributesEntityModel Transform(NonPersistedAttributesEntityModel model, NonPersistedAttributesEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new NonPersistedAttributesEntityModel(); }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.NonPersistedTextAtt != null) { model.NonPersistedTextAtt.Value = dc.NonPersistedTextAtt; model.NonPersistedTextAtt.OriginalValue = model.NonPersistedTextAtt.Value; }
                if (dc.TextListAtt != null && dc.TextListAtt.Count > 0) { model.TextListAtt.Value = new NodeBase<StringValueNode>(); model.TextListAtt.OriginalValue = model.TextListAtt.Value; foreach (string o in dc.TextListAtt.Items) { model.TextListAtt.Value.AddChildNode(new StringValueNode(o)); } }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        #endregion
    }
}
