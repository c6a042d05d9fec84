using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using System.Linq;
#region Models
using AlraBex.Services.Contracts.Vortaltests;
#endregion

namespace AlraBex.Mvc.Vortaltests.Models
{
    /// <summary>
    /// Class transforms between models and datacontracts.
    /// </summary>
    public static partial class VortaltestsModelsAdapter
    {
        #region RoleModel Read Methods

        /// <summary>
        /// Transform from RoleDataContract to RoleModel.
        /// </summary>
        /// <param name="list">List of RoleModel.</param>
        /// <param name="dcs">List of RoleModel DataContract.</param>
        /// <returns>List of RoleModel.</returns>
        public static NodeBase<RoleModelValueNode> Transform(NodeBase<RoleModelValueNode> list, CustomListDataContract<RoleDataContract> dcs)
        {
            // A null or empty contract list returns the incoming tree unchanged, which may still
            // be null, and leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RoleModelValueNode>();
                }
                // The paging flag comes from the contract list and overwrites any earlier value,
                // even when every item turns out to be a duplicate.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Create Dictionary that will hold all of the already added entities. This dictionary should be used if
                //you ever have self recursive logic or just to optimize this function.
                Dictionary<Guid, RoleModel> addedEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RoleModel model;
                foreach (RoleDataContract dc in dcs.Items)
                {
                    // Matching is by InternalUID only. An item already in the tree, or repeated
                    // within dcs, is refreshed in place rather than added again, so the tree holds
                    // at most one node per InternalUID.
                    if (!addedEntities.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RoleModelValueNode(model));
                        // Recording the new model here makes a later item with the same
                        // InternalUID in the same batch update this node. With contracts A, B, A
                        // the tree gets two nodes and the second A overwrites the first A's
                        // values.
                        addedEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place, so its node keeps its position
                        // and the later contract's values win.
                        Transform(addedEntities[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion RoleModel Read Methods

        #region RoleModel Create Methods

        /// <summary>
        /// Transform from RoleCreateDataContract to RoleModel.
        /// </summary>
        /// <param name="model">RoleModel to transform to.</param>
        /// <param name="dc">RoleCreateDataContract to transform from.</param>
        /// <returns>RoleModel.</returns>
        public static RoleModel Transform(RoleModel model, RoleCreateDataContract dc)
        {
            // A null contract returns the given model untouched, or null if none was given.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new RoleModel();
                }
                // Every field is overwritten, including on an existing model. The model's identity
                // follows the contract.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set from the value just assigned, so a freshly loaded field
                // reads as unchanged until the user edits it.
                model.Id.OriginalValue = model.Id.Value;
                model.RoleType.Value = dc.RoleType;
                model.RoleType.OriginalValue = model.RoleType.Value;
            }
            return model;
        }

        /// <summary>
        /// Transform from RoleCreateDataContract to RoleModel.
        /// </summary>
        /// <param name="list">List of RoleModel.</param>
        /// <param name="dcs">List of RoleModel DataContract.</param>
        /// <returns>List of RoleModel.</returns>
        public static NodeBase<RoleModelValueNode> Transform(NodeBase<RoleModelValueNode> list, CustomListDataContract<RoleCreateDataContract> dcs)
        {
            // The same merge rules as the read list apply. Duplicates by InternalUID are refreshed
            // in place, and the paging flag is copied from dcs.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RoleModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Create Dictionary that will hold all of the already added entities. This dictionary should be used if
                //you ever have self recursive logic or just to optimize this function.
                Dictionary<Guid, RoleModel> addedEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RoleModel model;
                foreach (RoleCreateDataContract dc in dcs.Items)
                {
                    if (!addedEntities.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RoleModelValueNode(model));
                        addedEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(addedEntities[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion RoleModel Create Methods

        #region RoleModel Update Methods

        /// <summary>
        /// Transform from RoleUpdateDataContract to RoleModel.
        /// </summary>
        /// <param name="model">RoleModel to transform to.</param>
        /// <param name="dc">RoleUpdateDataContract to transform from.</param>
        /// <returns>RoleModel.</returns>
        public static RoleModel Transform(RoleModel model, RoleUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new RoleModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.RoleType.Value = dc.RoleType;
                model.RoleType.OriginalValue = model.RoleType.Value;
                // VersionNumber is kept along with its original value. The update contract is the
                // only one here that carries it.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transform from RoleUpdateDataContract to RoleModel.
        /// </summary>
        /// <param name="list">List of RoleModel.</param>
        /// <param name="dcs">List of RoleModel DataContract.</param>
        /// <returns>List of RoleModel.</returns>
        public static NodeBase<RoleModelValueNode> Transform(NodeBase<RoleModelValueNode> list, CustomListDataContract<RoleUpdateDataContract> dcs)
        {
            // The same merge rules as the read list apply. An existing node with a matching
            // InternalUID gets the update contract's values, including VersionNumber.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<RoleModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Create Dictionary that will hold all of the already added entities. This dictionary should be used if
                //you ever have self recursive logic or just to optimize this function.
                Dictionary<Guid, RoleModel> addedEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RoleModel model;
                foreach (RoleUpdateDataContract dc in dcs.Items)
                {
                    if (!addedEntities.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RoleModelValueNode(model));
                        addedEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(addedEntities[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion RoleModel Update Methods

        #region EmployeeSearchQueryParametersModel Read Methods

        /// <summary>
        /// Transform from EmployeeSearchQueryParametersModel to EmployeeSearchQueryParametersDataContract.
        /// </summary>
        /// <param name="model">EmployeeSearchQueryParametersModel to transform from.</param>
        /// <returns>EmployeeSearchQueryParametersDataContract.</returns>
        public static EmployeeSearchQueryParametersDataContract Transform(EmployeeSearchQueryParametersModel model)
        {
            EmployeeSearchQueryParametersDataContract dc = null;
            // A null model gives a null contract rather than an empty one.
            if (model != null)
            {
                dc = new EmployeeSearchQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Null or valueless fields are skipped, so the contract member keeps its default.
                // An unset filter is therefore never sent as a value.
                if (model.UserName != null && model.UserName.HasValue)
                {
                    dc.UserName = model.UserName.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.TaskName != null && model.TaskName.HasValue)
                {
                    dc.TaskName = model.TaskName.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam's Value is itself read with .Value. If that inner value were null
                    // this line would throw, and the HasValue check covers only the outer wrapper.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Transform from EmployeeSearchQueryParametersModel list to EmployeeSearchQueryParametersDataContract list.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract of EmployeeSearchQueryParametersDataContract.</returns>
        public static CustomListDataContract<EmployeeSearchQueryParametersDataContract> Transform(NodeBase<EmployeeSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<EmployeeSearchQueryParametersDataContract> dcs = null;
            // A null tree or one without child nodes gives null, not an empty list, so callers
            // must handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EmployeeSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmployeeSearchQueryParametersDataContract>();
                foreach (EmployeeSearchQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // Each child is converted on its own. Order follows ChildNodes, and no
                    // duplicate check is made in this direction.
                    dcs.Items.Add(VortaltestsModelsAdapter.Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transform from EmployeeSearchQueryParametersDataContract to EmployeeSearchQueryParametersModel.
        /// </summary>
        /// <param name="model">EmployeeSearchQueryParametersModel to transform to.</param>
        /// <param name="dc">EmployeeSearchQueryParametersDataContract to transform from.</param>
        /// <returns>EmployeeSearchQueryParametersModel.</returns>
        public static EmployeeSearchQueryParametersModel Transform(EmployeeSearchQueryParametersModel model, EmployeeSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new EmployeeSearchQueryParametersModel();
                }
                // InternalUID is always overwritten, while the other fields are copied only when
                // the contract supplies a non-null value.
                model.InternalUID = dc.InternalUID;
                // A null contract field leaves both Value and OriginalValue on an existing model
                // as they were. A refresh from a partial contract therefore keeps earlier values
                // instead of clearing them.
                if (dc.UserName != null)
                {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.TaskName != null)
                {
                    model.TaskName.Value = dc.TaskName;
                    model.TaskName.OriginalValue = model.TaskName.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Transform from EmployeeSearchQueryParametersDataContract to EmployeeSearchQueryParametersModel.
        /// </summary>
        /// <param name="list">List of EmployeeSearchQueryParametersModel.</param>
        /// <param name="dcs">List of EmployeeSearchQueryParametersModel DataContract.</param>
        /// <returns>List of EmployeeSearchQueryParametersModel.</returns>
        public static NodeBase<EmployeeSearchQueryParametersModelValueNode> Transform(NodeBase<EmployeeSearchQueryParametersModelValueNode> list, CustomListDataContract<EmployeeSearchQueryParametersDataContract> dcs)
        {
            // The same merge as the role lists applies. One node per InternalUID, and repeats
            // refresh the existing model in place under the partial-update rules of the
            // single-item Transform.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<EmployeeSearchQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                //Create Dictionary that will hold all of the already added entities. This dictionary should be used if
                //you ever have self recursive logic or just to optimize this function.
                Dictionary<Guid, EmployeeSearchQueryParametersModel> addedEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                EmployeeSearchQueryParametersModel model;
                foreach (EmployeeSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!addedEntities.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new EmployeeSearchQueryParametersModelValueNode(model));
                        addedEntities.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(addedEntities[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion EmployeeSearchQueryParametersModel Read Methods
    }
}
