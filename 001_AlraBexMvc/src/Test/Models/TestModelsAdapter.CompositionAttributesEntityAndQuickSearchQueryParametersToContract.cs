/*
 * Converts a composition-attributes entity between its MVC model and its service contracts in both
 * directions, and turns a quick-search model into its query contract. Going out, TransformToUpdate
 * and TransformToCreate copy only the model fields whose wrappers hold a value, and the node
 * overloads map each child node into a contract list. Coming in, the two-argument Transform
 * overloads fill a given or new model from a read, update or create contract, setting
 * OriginalValue equal to Value for each field they write. The list overloads merge contracts into
 * a node tree by InternalUID, updating models already there and appending the rest.
 */
using AlraBex.Services.Contracts;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;
using System.Web.Mvc;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
    

        /// <summary>
        /// Returns null for a null model. Any field whose wrapper is null or has no value keeps the
        /// contract's default, so only populated fields are sent.
        /// </summary>
        public static CompositionAttributesEntityUpdateDataContract TransformToUpdate(CompositionAttributesEntityModel model)
        {
            CompositionAttributesEntityUpdateDataContract result = null;
            if (model != null)
            {
                result = new CompositionAttributesEntityUpdateDataContract();
                if (model!= null)
                {
                    // InternalUID is copied even when empty, because the list Transform overloads
                    // later match contracts to tree nodes by this key.
                    result.InternalUID = model.InternalUID;
                }
                if (model.Composition != null && model.Composition.HasValue)
                {
                    // The nested model is converted by the matching single-argument Transform
                    // overload, not copied as is.
                    result.Composition = Transform(model.Composition.Value);
                }
                if (model.CompositionList != null)
                {
                    result.CompositionList = TransformToCUDList(model.CompositionList);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is read through two Value levels: the wrapper's value, then the value
                    // inside it.
                    result.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber goes only into the update contract; TransformToCreate leaves
                    // it out.
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }

            }
            return result;
        }

        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes.
        /// Otherwise it adds one contract per child in ChildNodes order, and a child whose Value is
        /// null gives a null item.
        /// </summary>
        public static CustomListDataContract<CompositionAttributesEntityUpdateDataContract> TransformToUpdate(NodeBase<CompositionAttributesEntityModelValueNode> models)
        {
            CustomListDataContract<CompositionAttributesEntityUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompositionAttributesEntityUpdateDataContract>();
                result.Items = new CustomList<CompositionAttributesEntityUpdateDataContract>();
                foreach (CompositionAttributesEntityModelValueNode cls in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(cls.Value));
                }

            }
            return result;
        }
        /// <summary>
        /// Mirrors TransformToUpdate for the create contract, with the same null and has-value
        /// rules but no VersionNumber.
        /// </summary>
        public static CompositionAttributesEntityCreateDataContract TransformToCreate(CompositionAttributesEntityModel model)
        {
            CompositionAttributesEntityCreateDataContract result = null;
            if (model != null)
            {
                result = new CompositionAttributesEntityCreateDataContract();
                if (model!= null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Composition != null && model.Composition.HasValue)
                {
                    result.Composition = Transform(model.Composition.Value);
                }
                if (model.CompositionList != null)
                {
                    result.CompositionList = TransformToCUDList(model.CompositionList);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

            }
            return result;
        }

        public static CustomListDataContract<CompositionAttributesEntityCreateDataContract> TransformToCreate(NodeBase<CompositionAttributesEntityModelValueNode> models)
        {
            CustomListDataContract<CompositionAttributesEntityCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompositionAttributesEntityCreateDataContract>();
                result.Items = new CustomList<CompositionAttributesEntityCreateDataContract>();
                foreach (CompositionAttributesEntityModelValueNode cls in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(cls.Value));
                }

            }
            return result;
        }

        /// <summary>
        /// A null contract returns the model untouched, which may be null. The code writes through
        /// model.Id, model.Composition and model.CompositionList directly, so these wrappers must
        /// be non-null on any model passed in or built by the constructor.
        /// </summary>
        public static CompositionAttributesEntityModel Transform(CompositionAttributesEntityModel model, CompositionAttributesEntityDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompositionAttributesEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes the snapshot match what
                // came from the service.
                model.Id.OriginalValue = model.Id.Value;
                // When the contract has no nested composition, the model's existing nested value
                // and its OriginalValue are left as they were.
                if (dc.Composition != null)
                {
                    // The current nested value is passed in so the nested overload can update that
                    // object instead of always building a new one.
                    model.Composition.Value = Transform(model.Composition.Value, dc.Composition);
                    model.Composition.OriginalValue = model.Composition.Value;
                }
                if (dc.CompositionList != null)
                {
                    model.CompositionList.Value = Transform(model.CompositionList.Value, dc.CompositionList);
                    model.CompositionList.OriginalValue = model.CompositionList.Value;
                }
				
                // Only the read-contract overload copies audit data; the update and create
                // overloads do not call FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the tree unchanged, which may be null, and leaves
        /// HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<CompositionAttributesEntityModelValueNode> Transform(NodeBase<CompositionAttributesEntityModelValueNode> list, CustomListDataContract<CompositionAttributesEntityDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompositionAttributesEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // children share a UID, and a child with a null Value fails on the key lookup.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompositionAttributesEntityDataContract cls in dcs.Items)
                {
                     // Example: the tree holds A and B and the contracts are B and C. B is updated
                     // in place, C is appended, and A stays, because nothing is ever removed.
                     if (!models.ContainsKey(cls.InternalUID))
                    {
                        var model = Transform(null, cls);
                        list.AddChildNode(new CompositionAttributesEntityModelValueNode(model));
                        // Registering the new model means a later contract with the same UID in
                        // this batch updates it instead of adding a second node.
                        models.Add(cls.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[cls.InternalUID], cls);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same as the read overload, but it also copies VersionNumber and fills no audit data.
        /// </summary>
        public static CompositionAttributesEntityModel Transform(CompositionAttributesEntityModel model, CompositionAttributesEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompositionAttributesEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Composition != null)
                {
                    model.Composition.Value = Transform(model.Composition.Value, dc.Composition);
                    model.Composition.OriginalValue = model.Composition.Value;
                }
                if (dc.CompositionList != null)
                {
                    model.CompositionList.Value = Transform(model.CompositionList.Value, dc.CompositionList);
                    model.CompositionList.OriginalValue = model.CompositionList.Value;
                }
                // VersionNumber is copied without a null check, unlike Composition and
                // CompositionList.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the read-contract list overload. Because cls is typed as
        /// the update contract, Transform(null, cls) binds to the update overload.
        /// </summary>
        public static NodeBase<CompositionAttributesEntityModelValueNode> Transform(NodeBase<CompositionAttributesEntityModelValueNode> list, CustomListDataContract<CompositionAttributesEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompositionAttributesEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompositionAttributesEntityUpdateDataContract cls in dcs.Items)
                {
                     if (!models.ContainsKey(cls.InternalUID))
                    {
                        var model = Transform(null, cls);
                        list.AddChildNode(new CompositionAttributesEntityModelValueNode(model));
                        models.Add(cls.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[cls.InternalUID], cls);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The create contract carries no VersionNumber or audit data, so only the identity fields
        /// and the nested composition fields are loaded.
        /// </summary>
        public static CompositionAttributesEntityModel Transform(CompositionAttributesEntityModel model, CompositionAttributesEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompositionAttributesEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Composition != null)
                {
                    model.Composition.Value = Transform(model.Composition.Value, dc.Composition);
                    model.Composition.OriginalValue = model.Composition.Value;
                }
                if (dc.CompositionList != null)
                {
                    model.CompositionList.Value = Transform(model.CompositionList.Value, dc.CompositionList);
                    model.CompositionList.OriginalValue = model.CompositionList.Value;
                }
			
            }
            return model;
        }

        /// <summary>
        /// Same merge by InternalUID for create contracts. An empty input returns the tree
        /// unchanged, so an empty list never clears existing nodes.
        /// </summary>
        public static NodeBase<CompositionAttributesEntityModelValueNode> Transform(NodeBase<CompositionAttributesEntityModelValueNode> list, CustomListDataContract<CompositionAttributesEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompositionAttributesEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CompositionAttributesEntityCreateDataContract cls in dcs.Items)
                {
                     if (!models.ContainsKey(cls.InternalUID))
                    {
                        var model = Transform(null, cls);
                        list.AddChildNode(new CompositionAttributesEntityModelValueNode(model));
                        models.Add(cls.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[cls.InternalUID], cls);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. SearchCriteria is read through one Value level and
        /// EnumAtt through two; either is skipped when its wrapper is null or has no value.
        /// </summary>
        public static QuickSearchQueryParametersDataContract Transform(QuickSearchQueryParametersModel model)
        {
            QuickSearchQueryParametersDataContract result = null;
            if (model != null)
            {
                result = new QuickSearchQueryParametersDataContract();
                if (model!= null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.SearchCriteria != null && model.SearchCriteria.HasValue)
                {
                    result.SearchCriteria = model.SearchCriteria.Value;
                }
                if (model.EnumAtt != null && model.EnumAtt.HasValue)
                {
                    result.EnumAtt = model.EnumAtt.Value.Value;
                }

            }
            return result;
        }

        /// <summary>
        /// Returns null for a null or childless tree. Otherwise it converts each child's Value in
        /// order, so a null Value gives a null item.
        /// </summary>
        public static CustomListDataContract<QuickSearchQueryParametersDataContract> Transform(NodeBase<QuickSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<QuickSearchQueryParametersDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<QuickSearchQueryParametersDataContract>();
                result.Items = new CustomList<QuickSearchQueryParametersDataContract>();
                foreach (QuickSearchQueryParametersModelValueNode cls in models.ChildNodes)
                {
                    result.Items.Add(Transform(cls.Value));
                }

            }
            return result;
        }

    }
}
