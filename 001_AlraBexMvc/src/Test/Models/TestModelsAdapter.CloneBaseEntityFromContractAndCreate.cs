/*
 * Copies service data contracts for the clone base entity into MVC view models, for both the read
 * contract and the create contract, one item at a time or as a list. Each single-item Transform
 * fills a given or new model field by field and sets each field's original value equal to its new
 * value. The list overloads run each contract through the matching single-item Transform. They
 * merge the results into a node collection keyed by InternalUID, so entities already present are
 * refreshed in place rather than added twice.
 */
namespace AlraBex.Mvc.Test.Models
{
    #region

    using System.Linq;

    using AlraBex.Services.Contracts.Test;


    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    #endregion

    /// <summary>
	/// CloneBaseEntity Model adapter
	/// <para/> Created:  13/09/2017 17:19:43
	/// </summary>
	public static partial class TestModelsAdapter
    {
        #region Methods

        /// <summary>
        /// Fills a model from a read contract and returns it; when the model argument is null a new
        /// one is created, so callers can either refresh an existing instance or build one.
        /// </summary>
        public static CloneBaseEntityModel Transform(CloneBaseEntityModel model, CloneBaseEntityDataContract dc)
        {
            // A null contract leaves everything untouched and returns the model as passed, which
            // may itself be null.
            if (dc != null)
            {
                if (model == null) model = new CloneBaseEntityModel();
                model.InternalUID = dc.InternalUID;

                // Each plain field gets its value and then an original value copied from it, so
                // the model starts from the contract's state as its baseline.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Numb.Value = dc.Numb;
                model.Numb.OriginalValue = model.Numb.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Identifier2.Value = dc.Identifier2;
                model.Identifier2.OriginalValue = model.Identifier2.Value;
                // AggIds is converted into a node collection only when present. A null list leaves
                // whatever the model already held, which matters when refreshing an existing
                // instance.
                if (dc.AggIds != null)
                {
                    model.AggIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AggIds);
                    model.AggIds.OriginalValue = model.AggIds.Value;
                    // MarkAsSaved is called only after Value and OriginalValue are both set, so it
                    // acts on the new collection.
                    model.AggIds.MarkAsSaved();
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // The four composition ids follow the same rule: a null id in the contract keeps
                // the model's previous value instead of clearing it.
                if (dc.CloneCompositionEntity4CompId != null)
                {
                    model.CloneCompositionEntity4CompId.Value = dc.CloneCompositionEntity4CompId;
                    model.CloneCompositionEntity4CompId.OriginalValue = model.CloneCompositionEntity4CompId.Value;
                }

                if (dc.CloneCompositionEntity3CompId != null)
                {
                    model.CloneCompositionEntity3CompId.Value = dc.CloneCompositionEntity3CompId;
                    model.CloneCompositionEntity3CompId.OriginalValue = model.CloneCompositionEntity3CompId.Value;
                }

                if (dc.CloneCompositionEntity2CompId != null)
                {
                    model.CloneCompositionEntity2CompId.Value = dc.CloneCompositionEntity2CompId;
                    model.CloneCompositionEntity2CompId.OriginalValue = model.CloneCompositionEntity2CompId.Value;
                }

                if (dc.CloneCompositionEntity1CompId != null)
                {
                    model.CloneCompositionEntity1CompId.Value = dc.CloneCompositionEntity1CompId;
                    model.CloneCompositionEntity1CompId.OriginalValue = model.CloneCompositionEntity1CompId.Value;
                }
                // Audit data is filled only in this read-contract overload; the create-contract
                // overload below has no such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into a node list and returns it. For example, a list
        /// holding A and B merged with contracts B and C updates B in place and appends C, giving
        /// A, B, C.
        /// </summary>
        public static NodeBase<CloneBaseEntityModelValueNode> Transform(NodeBase<CloneBaseEntityModelValueNode> list, CustomListDataContract<CloneBaseEntityDataContract> dcs)
        {
            // A null or empty contract list returns the list argument unchanged, possibly null,
            // and HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<CloneBaseEntityModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from nodes already in the list. Two existing nodes with the
                // same InternalUID make ToDictionary throw.
                var registredEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CloneBaseEntityDataContract dc in dcs.Items)
                {
                    CloneBaseEntityModel item;
                    // Adding each new item to the dictionary means a UID repeated within the same
                    // page updates the model created for its first occurrence instead of adding a
                    // second node.
                    if (!registredEntities.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        list.AddChildNode(new CloneBaseEntityModelValueNode(item));
                        registredEntities.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The existing model is updated in place, so its node keeps its position
                        // in the list.
                        Transform(registredEntities[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same field-by-field copy as the read overload but from the create contract, with the
        /// same null handling for the contract, AggIds and composition ids.
        /// </summary>
        public static CloneBaseEntityModel Transform(CloneBaseEntityModel model, CloneBaseEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new CloneBaseEntityModel();
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Numb.Value = dc.Numb;
                model.Numb.OriginalValue = model.Numb.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Identifier2.Value = dc.Identifier2;
                model.Identifier2.OriginalValue = model.Identifier2.Value;
                if (dc.AggIds != null)
                {
                    model.AggIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AggIds);
                    model.AggIds.OriginalValue = model.AggIds.Value;
                    model.AggIds.MarkAsSaved();
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.CloneCompositionEntity4CompId != null)
                {
                    model.CloneCompositionEntity4CompId.Value = dc.CloneCompositionEntity4CompId;
                    model.CloneCompositionEntity4CompId.OriginalValue = model.CloneCompositionEntity4CompId.Value;
                }

                if (dc.CloneCompositionEntity3CompId != null)
                {
                    model.CloneCompositionEntity3CompId.Value = dc.CloneCompositionEntity3CompId;
                    model.CloneCompositionEntity3CompId.OriginalValue = model.CloneCompositionEntity3CompId.Value;
                }

                if (dc.CloneCompositionEntity2CompId != null)
                {
                    model.CloneCompositionEntity2CompId.Value = dc.CloneCompositionEntity2CompId;
                    model.CloneCompositionEntity2CompId.OriginalValue = model.CloneCompositionEntity2CompId.Value;
                }

                if (dc.CloneCompositionEntity1CompId != null)
                {
                    model.CloneCompositionEntity1CompId.Value = dc.CloneCompositionEntity1CompId;
                    model.CloneCompositionEntity1CompId.OriginalValue = model.CloneCompositionEntity1CompId.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts by InternalUID exactly as the read-contract list overload does,
        /// delegating each item to the create-contract Transform.
        /// </summary>
        public static NodeBase<CloneBaseEntityModelValueNode> Transform(NodeBase<CloneBaseEntityModelValueNode> list, CustomListDataContract<CloneBaseEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<CloneBaseEntityModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // As above, this lookup needs the InternalUID values already in the list to be
                // unique, or ToDictionary throws.
                var registredEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CloneBaseEntityCreateDataContract dc in dcs.Items)
                {
                    CloneBaseEntityModel item;
                    if (!registredEntities.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        list.AddChildNode(new CloneBaseEntityModelValueNode(item));
                        registredEntities.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(registredEntities[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
    }
}
