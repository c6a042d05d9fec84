/*
 * Converts Tarefas models to and from the service data contracts, one object at a time or as a
 * tree of child nodes. Outbound, a model becomes a full, create or update contract by copying only
 * the wrapped fields that hold a value, so anything unset keeps the contract's default. Only the
 * full contract also gets audit data, and only the update contract carries VersionNumber. Inbound,
 * a contract either fills a given model or a new one, and sets each copied field's OriginalValue
 * equal to its Value. The list overloads merge contracts into an existing node tree, keyed by
 * InternalUID, instead of rebuilding it.
 */
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.Vortaltests;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlraBex.Mvc.Vortaltests.Models
{
    public static partial class VortaltestsModelsAdapter
    {
        #region TarefasModel

        #region Transform TarefasModel from Model to DataContract

        /// <summary>
        /// Transform the TarefasModel Model into a TarefasDataContract
        /// </summary>
        /// <param name="model">The TarefasModel Model to transform.</param>
        /// <returns>A new instance of TarefasDataContract.</returns>
        public static TarefasDataContract Transform(TarefasModel model)
        {
            // Stays null when no model is given, so callers get null back rather than an empty
            // contract.
            TarefasDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new TarefasDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                // Each field is guarded twice: the wrapper object itself may be null, and a
                // present wrapper may hold no value; in both cases the contract field is left at
                // its default.
                if (model.TaskName != null && model.TaskName.HasValue)
                {
                    dataContract.TaskName = model.TaskName.Value;
                }
                if (model.CategoryId != null && model.CategoryId.HasValue)
                {
                    dataContract.CategoryId = model.CategoryId.Value;
                }
                if (model.VirtualCategory != null && model.VirtualCategory.HasValue)
                {
                    // The nested category is converted by the Categories adapter rather than
                    // copied, so the contract holds its own category contract object.
                    dataContract.VirtualCategory = NextWay.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value);
                }
                // Id is a wrapper whose Value is itself wrapped, hence the double .Value to reach
                // the raw identifier.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                // Audit data is copied only here; TransformToCreate and TransformToUpdate build
                // their contracts without calling FillAuditData.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// Transform the TarefasModelValueNode Model into a CustomListDataContract of TarefasDataContract
        /// </summary>
        /// <param name="models">The TarefasModelValueNode Model to transform.</param>
        /// <returns>A new CustomListDataContract of TarefasDataContract.</returns>
        public static CustomListDataContract<TarefasDataContract> Transform(NodeBase<TarefasModelValueNode> models)
        {
            // Returns null, not an empty list, when the tree is null or has no children, so
            // callers must handle a null result.
            CustomListDataContract<TarefasDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<TarefasDataContract>();
                dataContracts.Items = new CustomList<TarefasDataContract>();

                // Children are converted in tree order, one contract per child; a child whose
                // Value is null yields a null entry because the single-model Transform returns
                // null for it.
                foreach (var item in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(item.Value));
                }
            }

            return dataContracts;
        }
        #endregion
        #region TransformToCreate TarefasModel from Model to DataContract

        /// <summary>
        /// Transform the TarefasModel Model into a TarefasCreateDataContract
        /// </summary>
        /// <param name="model">The TarefasModel Model to transform.</param>
        /// <returns>A new instance of TarefasCreateDataContract.</returns>
        public static TarefasCreateDataContract TransformToCreate(this TarefasModel model)
        {
            // Same field rules as Transform(TarefasModel), but no audit data is attached to the
            // create contract.
            TarefasCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new TarefasCreateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.TaskName != null && model.TaskName.HasValue)
                {
                    dataContract.TaskName = model.TaskName.Value;
                }
                if (model.CategoryId != null && model.CategoryId.HasValue)
                {
                    dataContract.CategoryId = model.CategoryId.Value;
                }
                if (model.VirtualCategory != null && model.VirtualCategory.HasValue)
                {
                    dataContract.VirtualCategory = NextWay.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Transform the TarefasModelValueNode Model into a CustomListDataContract of TarefasCreateDataContract
        /// </summary>
        /// <param name="models">The TarefasModelValueNode Model to transform.</param>
        /// <returns>A new CustomListDataContract of TarefasCreateDataContract.</returns>
        public static CustomListDataContract<TarefasCreateDataContract> TransformToCreate(NodeBase<TarefasModelValueNode> models)
        {
            CustomListDataContract<TarefasCreateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<TarefasCreateDataContract>();
                dataContracts.Items = new CustomList<TarefasCreateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToCreate(item.Value));
                }
            }

            return dataContracts;
        }
        #endregion
        #region TransformToUpdate TarefasModel from Model to DataContract

        /// <summary>
        /// Transform the TarefasModel Model into a TarefasUpdateDataContract
        /// </summary>
        /// <param name="model">The TarefasModel Model to transform.</param>
        /// <returns>A new instance of TarefasUpdateDataContract.</returns>
        public static TarefasUpdateDataContract TransformToUpdate(this TarefasModel model)
        {
            // Same field rules as TransformToCreate, plus VersionNumber, which only the update
            // contract receives.
            TarefasUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new TarefasUpdateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.TaskName != null && model.TaskName.HasValue)
                {
                    dataContract.TaskName = model.TaskName.Value;
                }
                if (model.CategoryId != null && model.CategoryId.HasValue)
                {
                    dataContract.CategoryId = model.CategoryId.Value;
                }
                if (model.VirtualCategory != null && model.VirtualCategory.HasValue)
                {
                    dataContract.VirtualCategory = NextWay.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                // VersionNumber is doubly wrapped like Id; when it is absent the contract keeps
                // its default version value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Transform the TarefasModelValueNode Model into a CustomListDataContract of TarefasUpdateDataContract
        /// </summary>
        /// <param name="models">The TarefasModelValueNode Model to transform.</param>
        /// <returns>A new CustomListDataContract of TarefasUpdateDataContract.</returns>
        public static CustomListDataContract<TarefasUpdateDataContract> TransformToUpdate(NodeBase<TarefasModelValueNode> models)
        {
            // Null or childless input gives null; otherwise each child is mapped with
            // TransformToUpdate in tree order.
            CustomListDataContract<TarefasUpdateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<TarefasUpdateDataContract>();
                dataContracts.Items = new CustomList<TarefasUpdateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return dataContracts;
        }
        #endregion
        #region Transform TarefasModel from DataContract to Model

        /// <summary>
        /// Transform the TarefasDataContract Data Contract into TarefasModel
        /// </summary>
        /// <param name="model">The TarefasModel to fill, or null to create a new one.</param>
        /// <param name="dc">The TarefasDataContract Data Contract to transform.</param>
        /// <returns>A Model of TarefasModel.</returns>
        public static TarefasModel Transform(TarefasModel model, TarefasDataContract dc)
        {
            // With a null contract nothing changes, and the given model is returned as is, which
            // may be null.
            if (dc != null)
            {
                // Passing a model fills it in place; passing null creates a fresh one, which the
                // list merge relies on for contracts it has not seen before.
                if (model == null)
                {
                    model = new TarefasModel();
                }
                model.InternalUID = dc.InternalUID;
                // Values are written straight into the model's wrapper properties, so those
                // wrappers must already exist on the model. OriginalValue is set to the same
                // value, leaving each field's Value and OriginalValue equal after loading.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TaskName.Value = dc.TaskName;
                model.TaskName.OriginalValue = model.TaskName.Value;
                // CategoryId and VirtualCategory are copied only when the contract has them, so a
                // model being refilled keeps its earlier values for these two when the contract
                // omits them, while Id and TaskName are always overwritten.
                if (dc.CategoryId.HasValue)
                {
                    model.CategoryId.Value = dc.CategoryId;
                    model.CategoryId.OriginalValue = model.CategoryId.Value;
                }
                // The current category value is handed to the Categories adapter to be filled, or
                // created when it is null, rather than replaced by a new object built here.
                if (dc.VirtualCategory != null)
                {
                    model.VirtualCategory.Value = NextWay.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value, dc.VirtualCategory);
                    model.VirtualCategory.OriginalValue = model.VirtualCategory.Value;
                }
                // Audit fields come only from the full data contract; the create-contract overload
                // below does not call this helper.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transform the TarefasDataContract Data Contracts into TarefasModelValueNode
        /// </summary>
        /// <param name="list">The TarefasModelValueNode list to fill, or null to create a new one.</param>
        /// <param name="dcs">The TarefasDataContract Data Contracts to transform.</param>
        /// <returns>A Model of TarefasModelValueNode.</returns>
        public static NodeBase<TarefasModelValueNode> Transform(NodeBase<TarefasModelValueNode> list, CustomListDataContract<TarefasDataContract> dcs)
        {
            // A null or empty contract list leaves the tree untouched and returns it as is,
            // possibly null; a tree is created only when there is at least one contract to add.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TarefasModelValueNode>();
                }

                // The paging flag is copied from the contract list even when every contract
                // matches an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID so contracts update
                // matching models instead of adding duplicates. ToDictionary throws if two
                // existing children share an InternalUID.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TarefasModel model;
                foreach (var dataContract in dcs.Items)
                {
                    // Example: the tree holds A and B and the contracts are B, C, C. B updates its
                    // existing model, and the first C creates a model, appends its node after B
                    // and is added to the map. The second C then finds that entry and refills the
                    // same model, so the tree ends as A, B, C.
                    if (!map.ContainsKey(dataContract.InternalUID))
                    {
                        model = Transform((TarefasModel)null, dataContract);
                        list.AddChildNode(new TarefasModelValueNode(model));
                        map.Add(dataContract.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is refilled in place, so its node keeps its position
                        // in the tree.
                        Transform(map[dataContract.InternalUID], dataContract);
                    }
                }
            }

            return list;
        }
        #endregion
        #region Transform TarefasModel from CreateDataContract to Model

        /// <summary>
        /// Transform the TarefasCreateDataContract Data Contract into TarefasModel
        /// </summary>
        /// <param name="model">The TarefasModel to fill, or null to create a new one.</param>
        /// <param name="dc">The TarefasCreateDataContract Data Contract to transform.</param>
        /// <returns>A Model of TarefasModel.</returns>
        public static TarefasModel Transform(TarefasModel model, TarefasCreateDataContract dc)
        {
            // Mirrors the full-contract overload above, except that no audit data is filled, since
            // only the full-contract overload calls FillModelAudit.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TarefasModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TaskName.Value = dc.TaskName;
                model.TaskName.OriginalValue = model.TaskName.Value;
                // As in the full-contract overload, a missing CategoryId leaves any earlier model
                // value in place.
                if (dc.CategoryId.HasValue)
                {
                    model.CategoryId.Value = dc.CategoryId;
                    model.CategoryId.OriginalValue = model.CategoryId.Value;
                }
                if (dc.VirtualCategory != null)
                {
                    model.VirtualCategory.Value = NextWay.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value, dc.VirtualCategory);
                    model.VirtualCategory.OriginalValue = model.VirtualCategory.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Transform the TarefasCreateDataContract Data Contracts into TarefasModelValueNode
        /// </summary>
        /// <param name="list">The TarefasModelValueNode list to fill, or null to create a new one.</param>
        /// <param name="dcs">The TarefasCreateDataContract Data Contracts to transform.</param>
        /// <returns>A Model of TarefasModelValueNode.</returns>
        public static NodeBase<TarefasModelValueNode> Transform(NodeBase<TarefasModelValueNode> list, CustomListDataContract<TarefasCreateDataContract> dcs)
        {
            // Same merge as the full-contract list overload: an empty or null input returns the
            // tree unchanged, and matching is by InternalUID.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TarefasModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children must have distinct InternalUIDs, or building this map throws
                // before any contract is merged.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TarefasModel model;
                foreach (var dataContract in dcs.Items)
                {
                    if (!map.ContainsKey(dataContract.InternalUID))
                    {
                        // The cast selects the create-contract overload, which builds a new model
                        // because none is passed in; the map entry added next lets a later
                        // contract with the same InternalUID update this model instead of
                        // appending a second node.
                        model = Transform((TarefasModel)null, dataContract);
                        list.AddChildNode(new TarefasModelValueNode(model));
                        map.Add(dataContract.InternalUID, model);
                    }
                    else
                    {
                        Transform(map[dataContract.InternalUID], dataContract);
                    }
                }
            }

            return list;
        }
        #endregion
        #endregion
    }
}
