/*
 * Copies create and update contracts for a self-nesting object into tree models, filling whatever
 * model or node tree the caller passes in. The single-object overloads set each field's Value and
 * OriginalValue and hand any children to the matching list overload. That overload calls back into
 * the single-object overload for each child, so the nesting is walked recursively. The list
 * overloads merge by InternalUID: known items are updated in place, new ones are appended, and
 * none are removed.
 */
using AlraBex.Services.Contracts.Test;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Returns the passed model untouched, possibly null, when dc is null; otherwise it fills
        /// the given model or a new one and returns it, so callers can pass null to build from
        /// scratch.
        /// </summary>
        public static DummyRecursiveObjectModel Transform(DummyRecursiveObjectModel model, DummyRecursiveObjectCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DummyRecursiveObjectModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just written makes the incoming contract the
                // baseline for this field; Id, Name and Label are overwritten even when the
                // contract holds null.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
                if (dc.Children != null)
                {

                    // Passing the existing children node lets the list overload merge into it
                    // rather than replace it; a null Children in the contract leaves the current
                    // children as they are.
                    model.Children.Value = Transform(model.Children.Value, dc.Children);

                    model.Children.OriginalValue = model.Children.Value;

                }

                // Unlike Id, Name and Label, these two references are copied only when non-null,
                // so a null in the contract keeps the model's earlier value.
                if (dc.DummyRecursiveObjectChildrenId != null)
                {
                    model.DummyRecursiveObjectChildrenId.Value = dc.DummyRecursiveObjectChildrenId;
                    model.DummyRecursiveObjectChildrenId.OriginalValue = model.DummyRecursiveObjectChildrenId.Value;
                }

                if (dc.DummyRecursiveListId != null)
                {
                    model.DummyRecursiveListId.Value = dc.DummyRecursiveListId;
                    model.DummyRecursiveListId.OriginalValue = model.DummyRecursiveListId.Value;
                }

            }
            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the passed list unchanged, possibly null, and
        /// leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<DummyRecursiveObjectModelValueNode> Transform(NodeBase<DummyRecursiveObjectModelValueNode> list, CustomListDataContract<DummyRecursiveObjectCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {

                if (list == null)
                {
                    list = new NodeBase<DummyRecursiveObjectModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingItems = list.ToDictionary<DummyRecursiveObjectModelValueNode, Guid, DummyRecursiveObjectModel>(o => o.Value.InternalUID, o => o.Value);

                DummyRecursiveObjectModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new DummyRecursiveObjectModelValueNode(model));
                        // Recording the new model means a second contract with the same
                        // InternalUID later in the batch updates this node instead of adding
                        // another.
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is filled in
                        // place. Example: the tree holds A and B and the contracts hold B and C; B
                        // is updated, C is appended and A stays, giving A, B, C.
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        public static DummyRecursiveObjectModel Transform(DummyRecursiveObjectModel model, DummyRecursiveObjectUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DummyRecursiveObjectModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
                if (dc.Children != null)
                {

                    model.Children.Value = Transform(model.Children.Value, dc.Children);

                    model.Children.OriginalValue = model.Children.Value;

                }

                if (dc.DummyRecursiveObjectChildrenId != null)
                {
                    model.DummyRecursiveObjectChildrenId.Value = dc.DummyRecursiveObjectChildrenId;
                    model.DummyRecursiveObjectChildrenId.OriginalValue = model.DummyRecursiveObjectChildrenId.Value;
                }

                if (dc.DummyRecursiveListId != null)
                {
                    model.DummyRecursiveListId.Value = dc.DummyRecursiveListId;
                    model.DummyRecursiveListId.OriginalValue = model.DummyRecursiveListId.Value;
                }
                // Only the update contract carries a version number; it is copied unconditionally,
                // after the same steps as the create path.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        public static NodeBase<DummyRecursiveObjectModelValueNode> Transform(NodeBase<DummyRecursiveObjectModelValueNode> list, CustomListDataContract<DummyRecursiveObjectUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {

                if (list == null)
                {
                    list = new NodeBase<DummyRecursiveObjectModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingItems = list.ToDictionary<DummyRecursiveObjectModelValueNode, Guid, DummyRecursiveObjectModel>(o => o.Value.InternalUID, o => o.Value);

                DummyRecursiveObjectModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new DummyRecursiveObjectModelValueNode(model));
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
