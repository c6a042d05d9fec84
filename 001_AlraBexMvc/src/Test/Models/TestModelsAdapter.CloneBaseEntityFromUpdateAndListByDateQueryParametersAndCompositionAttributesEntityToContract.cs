/*
 * Converts between service data contracts and MVC model objects, keyed by each object's
 * InternalUID. Update contracts and query-parameter contracts are loaded into models, and query
 * parameters and composition entities are turned back into contracts. The list overloads walk a
 * node tree or contract list and call the single-object overload for each item. Loading writes
 * each field's Value and then sets OriginalValue to the same value, so a freshly loaded field
 * starts out unchanged. Loading into an existing list merges by InternalUID rather than replacing
 * the list.
 */
namespace AlraBex.Mvc.Test.Models
{
    using Fenlalio.CommonLibrary.SOA;
    using AlraBex.Services.Contracts.Test.Generated;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;

    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Fills the given model from the contract, or a new model when model is null. When dc is
        /// null nothing is created and the input model, possibly null, is returned as is. The list
        /// overload reuses this to update models it already holds.
        /// </summary>
        public static CloneBaseEntityModel Transform(CloneBaseEntityModel model, AlraBex.Services.Contracts.Test.CloneBaseEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CloneBaseEntityModel();
                }
                // InternalUID is copied as a plain property with no original value. The list merge
                // below uses it as the identity key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Numb.Value = dc.Numb;
                model.Numb.OriginalValue = model.Numb.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Identifier2.Value = dc.Identifier2;
                model.Identifier2.OriginalValue = model.Identifier2.Value;
                // A null collection in the contract leaves the model's current AggIds in place
                // instead of clearing them. When present, it is converted into a node collection,
                // set as its own baseline, and MarkAsSaved is called on it.
                if (dc.AggIds != null)
                {
                    model.AggIds.Value = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter.TransformToNodeCollectionBase(dc.AggIds);
                    model.AggIds.OriginalValue = model.AggIds.Value;
                    model.AggIds.MarkAsSaved();
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // The composition ids are copied only when the contract carries one. A missing id
                // keeps whatever the model already had, so merging into an existing model never
                // blanks these fields.
                if (dc.CloneCompositionEntity4CompId.HasValue)
                {
                    model.CloneCompositionEntity4CompId.Value = dc.CloneCompositionEntity4CompId;
                    model.CloneCompositionEntity4CompId.OriginalValue = model.CloneCompositionEntity4CompId.Value;
                }
                if (dc.CloneCompositionEntity3CompId.HasValue)
                {
                    model.CloneCompositionEntity3CompId.Value = dc.CloneCompositionEntity3CompId;
                    model.CloneCompositionEntity3CompId.OriginalValue = model.CloneCompositionEntity3CompId.Value;
                }
                if (dc.CloneCompositionEntity2CompId.HasValue)
                {
                    model.CloneCompositionEntity2CompId.Value = dc.CloneCompositionEntity2CompId;
                    model.CloneCompositionEntity2CompId.OriginalValue = model.CloneCompositionEntity2CompId.Value;
                }
                // The same keep-if-missing rule applies here, checked with a null comparison.
                if (dc.CloneCompositionEntity1CompId != null)
                {
                    model.CloneCompositionEntity1CompId.Value = dc.CloneCompositionEntity1CompId;
                    model.CloneCompositionEntity1CompId.OriginalValue = model.CloneCompositionEntity1CompId.Value;
                }
                // VersionNumber is copied unconditionally, even when it is null or default.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a contract page into a node tree. A null or empty dcs returns list untouched,
        /// possibly null, and leaves HasMoreChildNodes as it was. For example, if the list holds A
        /// and B and dcs holds B and C, B is updated in place, C is appended, and A stays, giving
        /// A, B, C.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneBaseEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneBaseEntityModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.Test.CloneBaseEntityUpdateDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CloneBaseEntityModelValueNode>();
                    }
                    // Each non-empty call overwrites the paging flag with the latest page's value.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                    // This index of the existing children lets each contract be matched to its
                    // model. ToDictionary throws if two existing children share an InternalUID.
                    Dictionary<System.Guid, CloneBaseEntityModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    foreach (AlraBex.Services.Contracts.Test.CloneBaseEntityUpdateDataContract dc in dcs.Items)
                    {
                        if (!models.ContainsKey(dc.InternalUID))
                        {
                            var model = Transform(null, dc);
                            list.AddChildNode(new CloneBaseEntityModelValueNode(model));
                            // Registering the new model means a repeated InternalUID later in the
                            // same page updates this model instead of adding a second node.
                            models.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            Transform(models[dc.InternalUID], dc);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a query contract from the model, or returns null for a null model. Each optional
        /// field is copied only when its wrapper exists and has a value, so unset fields keep the
        /// contract's defaults.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.ListByDateQueryParametersDataContract Transform(ListByDateQueryParametersModel model)
        {
            AlraBex.Services.Contracts.Test.ListByDateQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new AlraBex.Services.Contracts.Test.ListByDateQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Date != null && model.Date.HasValue)
                {
                    dc.Date = model.Date.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                // The wrapper's Value is itself nullable, so it is unwrapped a second time and
                // cast to the contract's order type.
                if ((model.OrderParam != null) && (model.OrderParam.HasValue))
                    dc.OrderParam = (AlraBex.Services.Contracts.Test.ListByDateOrderParamDataContract)model.OrderParam.Value.Value;
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Converts the tree's children into a contract list in ChildNodes order. A null tree or
        /// one without children yields null, not an empty list.
        /// </summary>
        public static CustomListDataContract<AlraBex.Services.Contracts.Test.ListByDateQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ListByDateQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlraBex.Services.Contracts.Test.ListByDateQueryParametersDataContract> dcs = null;

            if ((models != null) && (models.HasChildNodes))
            {
                dcs = new CustomListDataContract<AlraBex.Services.Contracts.Test.ListByDateQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.ListByDateQueryParametersDataContract>();
                foreach (ListByDateQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Loads a query contract into a model, creating one when model is null, and returns the
        /// model unchanged when dc is null. Only fields with a value are written, so values already
        /// in an existing model survive a partial contract.
        /// </summary>
        public static ListByDateQueryParametersModel Transform(ListByDateQueryParametersModel model, AlraBex.Services.Contracts.Test.ListByDateQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ListByDateQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                if (dc.Date.HasValue)
                {
                    model.Date.Value = dc.Date;
                    model.Date.OriginalValue = model.Date.Value;
                }
                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// This merge works like the update-contract merge: a null or empty dcs leaves list as is,
        /// matching InternalUIDs update in place, and new ones are appended with their index entry
        /// added.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ListByDateQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ListByDateQueryParametersModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.Test.ListByDateQueryParametersDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ListByDateQueryParametersModelValueNode>();
                    }
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                    Dictionary<System.Guid, ListByDateQueryParametersModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    foreach (AlraBex.Services.Contracts.Test.ListByDateQueryParametersDataContract dc in dcs.Items)
                    {
                        if (!models.ContainsKey(dc.InternalUID))
                        {
                            var model = Transform(null, dc);
                            list.AddChildNode(new ListByDateQueryParametersModelValueNode(model));
                            models.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            Transform(models[dc.InternalUID], dc);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a composition entity contract from the model, or returns null for a null model.
        /// Composition and Id are copied only when their wrappers have a value. The list is
        /// converted whenever its wrapper exists.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.CompositionAttributesEntityDataContract Transform(CompositionAttributesEntityModel model)
        {
            AlraBex.Services.Contracts.Test.CompositionAttributesEntityDataContract dc = null;

            if (model != null)
            {
                dc = new AlraBex.Services.Contracts.Test.CompositionAttributesEntityDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (((model.Composition != null) && (model.Composition.HasValue)))
                    dc.Composition = Transform(model.Composition.Value);
                if (model.CompositionList != null)
                {
                    dc.CompositionList = TransformToCUDList(model.CompositionList);
                }
                // Id holds a nullable, so its value is unwrapped twice before assignment.
                if (((model.Id != null) && (model.Id.HasValue)))
                    dc.Id = model.Id.Value.Value;
                // The audit helper receives both the contract and the model after the entity's own
                // fields have been copied.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Converts each child node through the single-entity overload in ChildNodes order. A null
        /// tree or one without children returns null.
        /// </summary>
        public static CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionAttributesEntityDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompositionAttributesEntityModelValueNode> models)
        {
            CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionAttributesEntityDataContract> dcs = null;

            if ((models != null) && (models.HasChildNodes))
            {
                dcs = new CustomListDataContract<AlraBex.Services.Contracts.Test.CompositionAttributesEntityDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.CompositionAttributesEntityDataContract>();
                foreach (CompositionAttributesEntityModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
    }
}
