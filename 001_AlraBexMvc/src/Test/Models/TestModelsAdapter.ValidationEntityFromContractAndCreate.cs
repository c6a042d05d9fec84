/*
 * Copies validation-entity data contracts (the read contract and the create contract) into MVC
 * view models, and merges lists of them into a tree node of model value nodes. Each single-item
 * overload uses the model it is given, or creates one, then copies the identifier and every field
 * the contract actually carries, setting each field's OriginalValue equal to its new Value. The
 * list overloads index the node's existing children by InternalUID, update the matching models in
 * place and append nodes for new ones. Only the read-contract path fills audit data.
 */
using System.Linq;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// Static helper that contain utility methods that translates MVC Models to Data Contracts and inverse
    /// </summary>
    public static partial class TestModelsAdapter
    {
        #region Transform ValidationEntity

        /// <summary>
        /// Transforms ValidationEntity to ValidationEntityModel
        /// </summary>
        /// <param name="model">Model to be filled (editable mode), may be null (read-only mode)</param>
        /// <param name="dc">Data Contract</param>
        /// <returns>Returns the created or the filled model</returns>
        public static ValidationEntityModel Transform(ValidationEntityModel model, Services.Contracts.Test.ValidationEntityDataContract dc)
        {
            // A null contract returns the model argument untouched, so the result is null when
            // both arguments are null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ValidationEntityModel();
                }
                // InternalUID is the key the list overload uses to match contracts to models
                // already in the tree.
                model.InternalUID = dc.InternalUID;
                // Id is copied without a null check, unlike the other fields, and OriginalValue is
                // then read back from Value so the two start equal.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null text value is skipped rather than written, so refreshing an existing
                // model keeps its previous Value and OriginalValue; e.g. a model holding TextAtt1
                // "a" refreshed from a contract with TextAtt1 null still holds "a".
                if (dc.TextAtt1 != null)
                {
                    model.TextAtt1.Value = dc.TextAtt1;
                    model.TextAtt1.OriginalValue = model.TextAtt1.Value;
                }
                if (dc.TextAtt2 != null)
                {
                    model.TextAtt2.Value = dc.TextAtt2;
                    model.TextAtt2.OriginalValue = model.TextAtt2.Value;
                }
                if (dc.TextAtt3 != null)
                {
                    model.TextAtt3.Value = dc.TextAtt3;
                    model.TextAtt3.OriginalValue = model.TextAtt3.Value;
                }
                if (dc.TextAtt4 != null)
                {
                    model.TextAtt4.Value = dc.TextAtt4;
                    model.TextAtt4.OriginalValue = model.TextAtt4.Value;
                }
                if (dc.TextAtt5 != null)
                {
                    model.TextAtt5.Value = dc.TextAtt5;
                    model.TextAtt5.OriginalValue = model.TextAtt5.Value;
                }
                // Nullable numbers follow the same rule: when HasValue is false, the model's
                // current Num value and original value are left as they are.
                if (dc.Num1.HasValue)
                {
                    model.Num1.Value = dc.Num1;
                    model.Num1.OriginalValue = model.Num1.Value;
                }
                if (dc.Num2.HasValue)
                {
                    model.Num2.Value = dc.Num2;
                    model.Num2.OriginalValue = model.Num2.Value;
                }
                if (dc.Num3.HasValue)
                {
                    model.Num3.Value = dc.Num3;
                    model.Num3.OriginalValue = model.Num3.Value;
                }
                if (dc.Num4.HasValue)
                {
                    model.Num4.Value = dc.Num4;
                    model.Num4.OriginalValue = model.Num4.Value;
                }
                if (dc.Num5.HasValue)
                {
                    model.Num5.Value = dc.Num5;
                    model.Num5.OriginalValue = model.Num5.Value;
                }
                if (dc.Num6.HasValue)
                {
                    model.Num6.Value = dc.Num6;
                    model.Num6.OriginalValue = model.Num6.Value;
                }

                // Audit data is filled only here; the create-contract overload below has no such
                // call.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms a list of ValidationEntities TreeNode to ValidationEntityModel TreeNode
        /// </summary>
        /// <param name="list">List to be filled (editable mode), may be null (read-only mode)</param>
        /// <param name="dcs">Data Contracts</param>
        /// <returns>Returns the created or the filled list</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ValidationEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ValidationEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Test.ValidationEntityDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as is, possibly null, and
            // leaves its HasMoreChildNodes flag unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ValidationEntityModelValueNode>();
                }
                // The paging flag is copied from the contract list before merging, so it reflects
                // the latest batch even when every item already exists.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by their model's InternalUID; ToDictionary throws
                // if two existing children share one.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Because new models are added to the dictionary as they are appended, a UID
                    // repeated within one batch creates only one node; for items X, Y, X the tree
                    // gains two nodes and the second X updates the first X's model.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload create a fresh model for the
                        // new node.
                        var model = Transform(null, dc);
                        list.AddChildNode(new ValidationEntityModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place, so the node already in the tree
                        // sees the new values and the return value can be ignored.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion Transform ValidationEntity

        #region Transform ValidationEntityCreate

        /// <summary>
        /// Transforms ValidationEntityCreate to ValidationEntityModel
        /// </summary>
        /// <param name="model">Model to be filled (editable mode), may be null (read-only mode)</param>
        /// <param name="dc">Data Contract</param>
        /// <returns>Returns the created or the filled model</returns>
        public static ValidationEntityModel Transform(ValidationEntityModel model, Services.Contracts.Test.ValidationEntityCreateDataContract dc)
        {
            // Same copying rules as the read-contract overload: null contract returns the
            // argument, Id is always copied, and null or valueless fields are skipped.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ValidationEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.TextAtt1 != null)
                {
                    model.TextAtt1.Value = dc.TextAtt1;
                    model.TextAtt1.OriginalValue = model.TextAtt1.Value;
                }
                if (dc.TextAtt2 != null)
                {
                    model.TextAtt2.Value = dc.TextAtt2;
                    model.TextAtt2.OriginalValue = model.TextAtt2.Value;
                }
                if (dc.TextAtt3 != null)
                {
                    model.TextAtt3.Value = dc.TextAtt3;
                    model.TextAtt3.OriginalValue = model.TextAtt3.Value;
                }
                if (dc.TextAtt4 != null)
                {
                    model.TextAtt4.Value = dc.TextAtt4;
                    model.TextAtt4.OriginalValue = model.TextAtt4.Value;
                }
                if (dc.TextAtt5 != null)
                {
                    model.TextAtt5.Value = dc.TextAtt5;
                    model.TextAtt5.OriginalValue = model.TextAtt5.Value;
                }
                if (dc.Num1.HasValue)
                {
                    model.Num1.Value = dc.Num1;
                    model.Num1.OriginalValue = model.Num1.Value;
                }
                if (dc.Num2.HasValue)
                {
                    model.Num2.Value = dc.Num2;
                    model.Num2.OriginalValue = model.Num2.Value;
                }
                if (dc.Num3.HasValue)
                {
                    model.Num3.Value = dc.Num3;
                    model.Num3.OriginalValue = model.Num3.Value;
                }
                if (dc.Num4.HasValue)
                {
                    model.Num4.Value = dc.Num4;
                    model.Num4.OriginalValue = model.Num4.Value;
                }
                if (dc.Num5.HasValue)
                {
                    model.Num5.Value = dc.Num5;
                    model.Num5.OriginalValue = model.Num5.Value;
                }
                if (dc.Num6.HasValue)
                {
                    model.Num6.Value = dc.Num6;
                    model.Num6.OriginalValue = model.Num6.Value;
                }
            }
            // No audit fill happens on this path, so a model built only from a create contract
            // keeps whatever audit values it already had.
            return model;
        }

        /// <summary>
        /// Transforms a list of ValidationEntityCreates TreeNode to ValidationEntityModel TreeNode
        /// </summary>
        /// <param name="list">List to be filled (editable mode), may be null (read-only mode)</param>
        /// <param name="dcs">Data Contracts</param>
        /// <returns>Returns the created or the filled list</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ValidationEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ValidationEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Test.ValidationEntityCreateDataContract> dcs)
        {
            // Null or empty input leaves the list, and its HasMoreChildNodes flag, untouched and
            // may return null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ValidationEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Built from current children so contracts with a known InternalUID update the
                // existing model instead of adding a duplicate node; duplicate UIDs among existing
                // children make ToDictionary throw.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // The dictionary grows inside the loop, so a repeated InternalUID later in the
                // batch updates the model just appended.
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ValidationEntityModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The in-place update goes through the create-contract overload, so audit
                        // fields on the matched model are not touched.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion Transform ValidationEntityCreate

    }
}
