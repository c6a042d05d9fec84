/*
 * Copies hierarchical entity contracts, in both the read and the create form, into
 * HierarchicalEntityModel objects and node lists of them. A model passed in is filled in place,
 * and a new one is made only when none is given. Each copied property gets its Value, and then
 * OriginalValue is set to that same value, so freshly loaded data starts out unchanged. Nested
 * Children, Child and ReqChild go back through the Transform overload that matches their contract
 * type. The list overloads merge contract items into existing nodes by InternalUID. Only the read
 * form also fills audit data, through ModelAdapterHelper.FillModelAudit.
 */
#region TESTModels

using System.Linq;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Fills a model from a read contract. A null contract returns the model argument
        /// untouched, which can be null. Otherwise a missing model is created, and the filled
        /// instance is returned.
        /// </summary>
        public static HierarchicalEntityModel Transform(HierarchicalEntityModel model, HierarchicalEntityDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new HierarchicalEntityModel();
                }

                // InternalUID is copied first because the list overload uses it as the key for
                // matching nodes on later merges.
                model.InternalUID = dc.InternalUID;
            
				// Id is copied even without a null check, while the other properties below are
				// skipped when the contract value is null.
				model.Id.Value = dc.Id;
				// Making OriginalValue equal to Value means the freshly loaded Id does not count
				// as an edit.
				model.Id.OriginalValue = model.Id.Value;

                if (dc.Children != null)
                {
                    // The current nested value is passed in, so an existing nested model or node
                    // list is updated in place rather than rebuilt.
                    model.Children.Value = Transform(model.Children.Value, dc.Children);
                    model.Children.OriginalValue = model.Children.Value;
               }
                if (dc.Child != null)
                {
                    model.Child.Value = Transform(model.Child.Value, dc.Child);
                    model.Child.OriginalValue = model.Child.Value;
               }
                if (dc.ReqChild != null)
                {
                    model.ReqChild.Value = Transform(model.ReqChild.Value, dc.ReqChild);
                    model.ReqChild.OriginalValue = model.ReqChild.Value;
               }
                // A null contract field leaves the model's earlier value as it was, so this path
                // can never clear a property.
                if (dc.AgrChildrenIds != null)
                {
                    model.AgrChildrenIds.Value = dc.AgrChildrenIds.TransformToNodeCollectionBase();
                    model.AgrChildrenIds.OriginalValue = model.AgrChildrenIds.Value;
                    // This collection is also marked saved after both values are set, which none
                    // of the single-value properties below get.
                    model.AgrChildrenIds.MarkAsSaved();
                }
                if (dc.AgrChildId != null)
                {
                    model.AgrChildId.Value = dc.AgrChildId;
                    model.AgrChildId.OriginalValue = model.AgrChildId.Value;
                }
                if (dc.ReqAgrChildId != null)
                {
                    model.ReqAgrChildId.Value = dc.ReqAgrChildId;
                    model.ReqAgrChildId.OriginalValue = model.ReqAgrChildId.Value;
                }
                if (dc.HierarchicalEntityChildrenId != null)
                {
                    model.HierarchicalEntityChildrenId.Value = dc.HierarchicalEntityChildrenId;
                    model.HierarchicalEntityChildrenId.OriginalValue = model.HierarchicalEntityChildrenId.Value;
               }
                if (dc.HierarchicalEntityChildId != null)
                {
                    model.HierarchicalEntityChildId.Value = dc.HierarchicalEntityChildId;
                    model.HierarchicalEntityChildId.OriginalValue = model.HierarchicalEntityChildId.Value;
               }
                if (dc.HierarchicalEntityReqChildId != null)
                {
                    model.HierarchicalEntityReqChildId.Value = dc.HierarchicalEntityReqChildId;
                    model.HierarchicalEntityReqChildId.OriginalValue = model.HierarchicalEntityReqChildId.Value;
                }
                // Audit data is filled only from the read contract. The create overload has no
                // such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges read contracts into a node list. A null or empty contract list returns the list
        /// argument as it came, which can be null, so no empty list is created here.
        /// </summary>
        public static NodeBase<HierarchicalEntityModelValueNode> Transform(NodeBase<HierarchicalEntityModelValueNode> list, CustomListDataContract<HierarchicalEntityDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<HierarchicalEntityModelValueNode>();
                }
                // The contract's more-entities flag is copied to the list even when the list
                // already held nodes.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the list. Two existing nodes with
                // the same InternalUID make ToDictionary throw.
                var lkmodels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the list holds A and the contract items are A, B, B. A is updated
                    // in place, B is added once, and the second B updates that new model. No
                    // existing node is ever removed.
                    if (!lkmodels.ContainsKey(dc.InternalUID))
                    {
                        var currentModel = Transform(null, dc);
                        list.AddChildNode(new HierarchicalEntityModelValueNode(currentModel));
                        // New models go into the lookup as well, so a repeated InternalUID later
                        // in the same batch updates the node rather than adding a duplicate.
                        lkmodels.Add(dc.InternalUID, currentModel);
                    }
                    else
                    {
                        // The return value is not needed here, because with a non-null model and
                        // contract the same instance comes back.
                        Transform(lkmodels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Fills a model from a create contract, with the same null handling and the same
        /// property-by-property copying as the read overload, but no audit step.
        /// </summary>
        public static HierarchicalEntityModel Transform(HierarchicalEntityModel model, HierarchicalEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new HierarchicalEntityModel();
                }

                model.InternalUID = dc.InternalUID;
            
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

                // Nested create contracts pass through the create overloads in the same recursive
                // way as the read path.
                if (dc.Children != null)
                {
                    model.Children.Value = Transform(model.Children.Value, dc.Children);
                    model.Children.OriginalValue = model.Children.Value;
               }
                if (dc.Child != null)
                {
                    model.Child.Value = Transform(model.Child.Value, dc.Child);
                    model.Child.OriginalValue = model.Child.Value;
               }
                if (dc.ReqChild != null)
                {
                    model.ReqChild.Value = Transform(model.ReqChild.Value, dc.ReqChild);
                    model.ReqChild.OriginalValue = model.ReqChild.Value;
               }
                if (dc.AgrChildrenIds != null)
                {
                    model.AgrChildrenIds.Value = dc.AgrChildrenIds.TransformToNodeCollectionBase();
                    model.AgrChildrenIds.OriginalValue = model.AgrChildrenIds.Value;
                    model.AgrChildrenIds.MarkAsSaved();
                }
                if (dc.AgrChildId != null)
                {
                    model.AgrChildId.Value = dc.AgrChildId;
                    model.AgrChildId.OriginalValue = model.AgrChildId.Value;
                }
                if (dc.ReqAgrChildId != null)
                {
                    model.ReqAgrChildId.Value = dc.ReqAgrChildId;
                    model.ReqAgrChildId.OriginalValue = model.ReqAgrChildId.Value;
                }
                if (dc.HierarchicalEntityChildrenId != null)
                {
                    model.HierarchicalEntityChildrenId.Value = dc.HierarchicalEntityChildrenId;
                    model.HierarchicalEntityChildrenId.OriginalValue = model.HierarchicalEntityChildrenId.Value;
               }
                if (dc.HierarchicalEntityChildId != null)
                {
                    model.HierarchicalEntityChildId.Value = dc.HierarchicalEntityChildId;
                    model.HierarchicalEntityChildId.OriginalValue = model.HierarchicalEntityChildId.Value;
               }
                if (dc.HierarchicalEntityReqChildId != null)
                {
                    model.HierarchicalEntityReqChildId.Value = dc.HierarchicalEntityReqChildId;
                    model.HierarchicalEntityReqChildId.OriginalValue = model.HierarchicalEntityReqChildId.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts into a node list by InternalUID, with the same empty, null and
        /// duplicate handling as the read list overload.
        /// </summary>
        public static NodeBase<HierarchicalEntityModelValueNode> Transform(NodeBase<HierarchicalEntityModelValueNode> list, CustomListDataContract<HierarchicalEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<HierarchicalEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var lkmodels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!lkmodels.ContainsKey(dc.InternalUID))
                    {
                        var currentModel = Transform(null, dc);
                        list.AddChildNode(new HierarchicalEntityModelValueNode(currentModel));
                        lkmodels.Add(dc.InternalUID, currentModel);
                    }
                    else
                    {
                        // This updates the existing node's model in place, and nodes not named in
                        // the contract list are kept.
                        Transform(lkmodels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }}}

#endregion
