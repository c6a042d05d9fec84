/*
 * Converts between Access and Task models and their service data contracts, in both directions.
 * The three Access contract shapes each get a single-item Transform, which copies fields into a
 * new or existing AccessModel and sets each OriginalValue equal to Value. Each single-item
 * Transform has a list Transform that merges a contract list into a node tree, keyed by
 * InternalUID. Going the other way, a TaskModel becomes a TaskDataContract or
 * TaskCreateDataContract, with only the fields that hold a value copied. List versions call the
 * single-item versions once per item.
 */
namespace AlraBex.Mvc.Vortaltests.Models
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using AlraBex.Services.Contracts.Vortaltests;
    
    
    public static partial class VortaltestsModelsAdapter
    {
        
        /// <summary>
        /// Returns the model unchanged, even if it is null, when dc is null. Otherwise it fills the
        /// given model in place, or a new one when model is null, so callers may discard the return
        /// value when they pass an existing model.
        /// </summary>
        public static AlraBex.Mvc.Vortaltests.Models.AccessModel Transform(AlraBex.Mvc.Vortaltests.Models.AccessModel model,AccessDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new AlraBex.Mvc.Vortaltests.Models.AccessModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id and AccessState are always overwritten, but UserName and Password are only
                // overwritten when the contract holds a non-null value. A null name in dc
                // therefore keeps whatever the model already had.
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the freshly copied Value leaves each copied field with
                // equal current and original values after loading.
                model.Id.OriginalValue = model.Id.Value;
                if ((dc.UserName != null))
                {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }
                if ((dc.Password != null))
                {
                    model.Password.Value = dc.Password;
                    model.Password.OriginalValue = model.Password.Value;
                }
                model.AccessState.Value = dc.AccessState;
                model.AccessState.OriginalValue = model.AccessState.Value;
                // Only this overload, for the full data contract, copies audit data; the update
                // and create overloads skip it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// Merges dcs into list rather than replacing it. If dcs is null or empty, list is returned
        /// as is, possibly null, and HasMoreChildNodes is left untouched. Example: list holds nodes
        /// A and B, and dcs holds B and C. B's model is updated in place and a node for C is
        /// appended, giving A, B, C in that order.
        /// </summary>
        public static NodeBase<AccessModelValueNode> Transform(NodeBase<AccessModelValueNode> list, CustomListDataContract<AccessDataContract> dcs)
        {
            if (((dcs != null) 
                        && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new NodeBase<AccessModelValueNode>();
                }
                // Overwritten on every non-empty merge, so the flag reflects the latest batch
                // only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the models already in the tree, by InternalUID. ToDictionary throws if
                // the existing tree already has two nodes with the same InternalUID.
                Dictionary<System.Guid, AlraBex.Mvc.Vortaltests.Models.AccessModel> existingitems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AlraBex.Mvc.Vortaltests.Models.AccessModel m;
                foreach (var dc in dcs.Items)
                {
                    if ((existingitems.ContainsKey(dc.InternalUID) == false))
                    {
                        // Passing null makes the single-item overload allocate a fresh model. The
                        // overload is picked by the static type of dc.
                        m = Transform(null, dc);
                        list.AddChildNode(new AccessModelValueNode(m));
                        // Registering the new model lets a later contract with the same
                        // InternalUID in this batch update it instead of adding a second node.
                        existingitems.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The existing model is mutated in place, so the return value is not
                        // needed.
                        Transform(existingitems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Same mapping as the data contract overload, except that VersionNumber is also copied and
        /// no audit data is filled.
        /// </summary>
        public static AlraBex.Mvc.Vortaltests.Models.AccessModel Transform(AlraBex.Mvc.Vortaltests.Models.AccessModel model,AccessUpdateDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new AlraBex.Mvc.Vortaltests.Models.AccessModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if ((dc.UserName != null))
                {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }
                if ((dc.Password != null))
                {
                    model.Password.Value = dc.Password;
                    model.Password.OriginalValue = model.Password.Value;
                }
                model.AccessState.Value = dc.AccessState;
                model.AccessState.OriginalValue = model.AccessState.Value;
                // VersionNumber is copied unconditionally, along with its OriginalValue.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Same merge by InternalUID as the data contract list overload, delegating each item to
        /// the update contract overload above.
        /// </summary>
        public static NodeBase<AccessModelValueNode> Transform(NodeBase<AccessModelValueNode> list, CustomListDataContract<AccessUpdateDataContract> dcs)
        {
            if (((dcs != null) 
                        && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new NodeBase<AccessModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, AlraBex.Mvc.Vortaltests.Models.AccessModel> existingitems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AlraBex.Mvc.Vortaltests.Models.AccessModel m;
                foreach (var dc in dcs.Items)
                {
                    if ((existingitems.ContainsKey(dc.InternalUID) == false))
                    {
                        m = Transform(null, dc);
                        list.AddChildNode(new AccessModelValueNode(m));
                        existingitems.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(existingitems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Copies the same fields as the data contract overload but sets neither VersionNumber nor
        /// audit data.
        /// </summary>
        public static AlraBex.Mvc.Vortaltests.Models.AccessModel Transform(AlraBex.Mvc.Vortaltests.Models.AccessModel model,AccessCreateDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new AlraBex.Mvc.Vortaltests.Models.AccessModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if ((dc.UserName != null))
                {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }
                if ((dc.Password != null))
                {
                    model.Password.Value = dc.Password;
                    model.Password.OriginalValue = model.Password.Value;
                }
                model.AccessState.Value = dc.AccessState;
                model.AccessState.OriginalValue = model.AccessState.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Same merge by InternalUID, delegating each item to the create contract overload.
        /// </summary>
        public static NodeBase<AccessModelValueNode> Transform(NodeBase<AccessModelValueNode> list, CustomListDataContract<AccessCreateDataContract> dcs)
        {
            if (((dcs != null) 
                        && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new NodeBase<AccessModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, AlraBex.Mvc.Vortaltests.Models.AccessModel> existingitems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AlraBex.Mvc.Vortaltests.Models.AccessModel m;
                foreach (var dc in dcs.Items)
                {
                    if ((existingitems.ContainsKey(dc.InternalUID) == false))
                    {
                        m = Transform(null, dc);
                        list.AddChildNode(new AccessModelValueNode(m));
                        existingitems.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(existingitems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        //<summary>
        //Transform a single TaskModel into a TaskDataContract
        //</summary>
        //<param name="TaskModel">
        //TaskModel must have a InternalUID
        //</param>
        public static AlraBex.Services.Contracts.Vortaltests.TaskDataContract Transform(AlraBex.Mvc.Vortaltests.Models.TaskModel model)
        {
    		// Stays null when model is null, so a null model yields a null contract rather than an
    		// empty one.
    		AlraBex.Services.Contracts.Vortaltests.TaskDataContract dc = null;
            if ((model != null))
            {
                dc = new AlraBex.Services.Contracts.Vortaltests.TaskDataContract();
                if ((model != null))
                {
    				dc.InternalUID = model.InternalUID;
                }
                // A field is copied only when its wrapper exists and reports a value. Otherwise
                // the contract keeps its default for that member.
                if (((model.Name != null) 
                            && model.Name.HasValue))
                {
    				dc.Name = model.Name.Value;
                }
                if (((model.Category != null) 
                            && model.Category.HasValue))
                {
    				// Category, Id and OwnerId need a second Value to unwrap an inner nullable.
    				// NewEndDate and NewStartDate assign their Value directly.
    				dc.Category = model.Category.Value.Value;
                }
                if (((model.NewEndDate != null) 
                            && model.NewEndDate.HasValue))
                {
    				dc.NewEndDate = model.NewEndDate.Value;
                }
                if (((model.NewStartDate != null) 
                            && model.NewStartDate.HasValue))
                {
    				dc.NewStartDate = model.NewStartDate.Value;
                }
                if (((model.Id != null) 
                            && model.Id.HasValue))
                {
    				dc.Id = model.Id.Value.Value;
                }
                if (((model.OwnerId != null) 
                            && model.OwnerId.HasValue))
                {
    				dc.OwnerId = model.OwnerId.Value.Value;
                }
                // Audit data is copied from the model into the contract after the field mapping.
                ModelHelper.FillAuditData(dc, model);
    		}
            return dc;
        }

        //<summary>
        //Transform a list of TaskModel into a group TaskDataContract
        //</summary>
        //<param name="TaskModel">
        //Each TaskModel must have a InternalUID
        //</param>
        public static CustomListDataContract<AlraBex.Services.Contracts.Vortaltests.TaskDataContract> Transform(NodeBase<TaskModelValueNode> models)
        {
    		// Null when models is null or has no child nodes, so callers get null instead of an
    		// empty list.
    		CustomListDataContract<AlraBex.Services.Contracts.Vortaltests.TaskDataContract> dcs = null;
            if (((models != null) 
                        && models.HasChildNodes))
            {
    			dcs = new CustomListDataContract<AlraBex.Services.Contracts.Vortaltests.TaskDataContract>();
                dcs.Items = new CustomList<AlraBex.Services.Contracts.Vortaltests.TaskDataContract>();
                // Items are added in child node order, one contract per node. A node whose Value
                // is null adds a null entry.
                foreach (TaskModelValueNode TaskModelNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(TaskModelNode.Value));
                }
            }
            return dcs;
        }

        //<summary>
        //Transform a single TaskModel into a TaskCreateDataContract
        //</summary>
        //<param name="TaskModel">
        //TaskModel must have a InternalUID
        //</param>
        public static AlraBex.Services.Contracts.Vortaltests.TaskCreateDataContract TransformToCreate(this AlraBex.Mvc.Vortaltests.Models.TaskModel model)
        {
    		// Field-by-field copy matching Transform(TaskModel), but into the create contract and
    		// without FillAuditData. As an extension method, it can be called as
    		// model.TransformToCreate().
    		AlraBex.Services.Contracts.Vortaltests.TaskCreateDataContract dc = null;
            if ((model != null))
            {
                dc = new AlraBex.Services.Contracts.Vortaltests.TaskCreateDataContract();
                if ((model != null))
                {
    				dc.InternalUID = model.InternalUID;
                }
                if (((model.Name != null) 
                            && model.Name.HasValue))
                {
    				dc.Name = model.Name.Value;
                }
                if (((model.Category != null) 
                            && model.Category.HasValue))
                {
    				dc.Category = model.Category.Value.Value;
                }
                if (((model.NewEndDate != null) 
                            && model.NewEndDate.HasValue))
                {
    				dc.NewEndDate = model.NewEndDate.Value;
                }
                if (((model.NewStartDate != null) 
                            && model.NewStartDate.HasValue))
                {
    				dc.NewStartDate = model.NewStartDate.Value;
                }
                // Id is copied into the create contract whenever the model has one, so it is not
                // left out for new items.
                if (((model.Id != null) 
                            && model.Id.HasValue))
                {
    				dc.Id = model.Id.Value.Value;
                }
                if (((model.OwnerId != null) 
                            && model.OwnerId.HasValue))
                {
    				dc.OwnerId = model.OwnerId.Value.Value;
                }
            }
            return dc;
        }

        //<summary>
        //Transform a list of TaskModel into a group TaskCreateDataContract
        //</summary>
        //<param name="TaskModel">
        //Each TaskModel must have a InternalUID
        //</param>
        public static CustomListDataContract<AlraBex.Services.Contracts.Vortaltests.TaskCreateDataContract> TransformToCreate(NodeBase<TaskModelValueNode> models)
        {
    		// Null for a null tree or one without child nodes. Otherwise it holds one create
    		// contract per child node, in node order.
    		CustomListDataContract<AlraBex.Services.Contracts.Vortaltests.TaskCreateDataContract> dcs = null;
            if (((models != null) 
                        && models.HasChildNodes))
            {
    			dcs = new CustomListDataContract<AlraBex.Services.Contracts.Vortaltests.TaskCreateDataContract>();
                dcs.Items = new CustomList<AlraBex.Services.Contracts.Vortaltests.TaskCreateDataContract>();
                foreach (TaskModelValueNode TaskModelNode in models.ChildNodes)
                {
                    // This resolves to the single TaskModel extension overload above, not to this
                    // list overload.
                    dcs.Items.Add(TransformToCreate(TaskModelNode.Value));
                }
            }
            return dcs;
        }
    }
}
