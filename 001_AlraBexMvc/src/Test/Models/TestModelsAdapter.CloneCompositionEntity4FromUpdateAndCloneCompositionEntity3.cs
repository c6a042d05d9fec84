/*
 * Converts between tracked MVC models and service data contracts for two composite entity kinds.
 * Inbound overloads copy a contract into a model, setting each field's OriginalValue equal to its
 * new Value. Outbound overloads build a contract from a model and copy only the fields that are
 * present and hold a value. List overloads either merge a contract list into an existing node tree
 * by InternalUID or project each child node into a new contract list. The nested Comp member is
 * converted by calling other Transform overloads of this partial class, so conversion recurses
 * through the composition.
 */
namespace AlraBex.Mvc.Test.Models {
    using AlraBex.Mvc.Test.Models;
    using AlraBex.Services.Contracts.Test;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    public static partial class TestModelsAdapter {
        
        /// <summary>
        /// Returns the passed model untouched, possibly null, when dc is null; otherwise fills the
        /// given model or a newly created one and returns it.
        /// </summary>
        public static CloneCompositionEntity4Model Transform(CloneCompositionEntity4Model model, CloneCompositionEntity4UpdateDataContract dc) {
            if ((dc != null)) {
                if ((model == null)) {
                    model = new CloneCompositionEntity4Model();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after loading makes the contract's data
                // the baseline, so the field starts with both values equal.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // A null Comp in the contract leaves the model's current Comp as it is. A non-null
                // one is merged into the existing Comp instance through the nested Transform.
                if ((dc.Comp != null)) {
                    model.Comp.Value = TestModelsAdapter.Transform(model.Comp.Value, dc.Comp);
                    model.Comp.OriginalValue = model.Comp.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the node list by InternalUID instead of rebuilding it. Example: if
        /// the list holds A and B and dcs holds B and C, then B is updated in place and C is
        /// appended, giving A, B, C. Existing nodes absent from dcs are kept. A null or empty dcs
        /// returns the list as passed, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<CloneCompositionEntity4ModelValueNode> Transform(NodeBase<CloneCompositionEntity4ModelValueNode> list, CustomListDataContract<CloneCompositionEntity4UpdateDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<CloneCompositionEntity4ModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes already share an InternalUID, so the
                // list must hold unique ids before merging.
                Dictionary<Guid, CloneCompositionEntity4Model> lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CloneCompositionEntity4Model temp;
                foreach (CloneCompositionEntity4UpdateDataContract dc in dcs.Items) {
                    if ((lookup.ContainsKey(dc.InternalUID) == false)) {
                        temp = TestModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CloneCompositionEntity4ModelValueNode(temp));
                        // Registering the new model lets a later contract with the same
                        // InternalUID in the same batch update this node instead of adding a
                        // second one.
                        lookup.Add(dc.InternalUID, temp);
                    }
                    else {
                        // The return value is ignored because the model in the lookup is filled in
                        // place and the same instance is returned.
                        TestModelsAdapter.Transform(lookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Builds a full contract from the model. A field whose wrapper is null or has no value
        /// keeps the contract's default. A null model yields null.
        /// </summary>
        public static CloneCompositionEntity3DataContract Transform(CloneCompositionEntity3Model model) {
            CloneCompositionEntity3DataContract dc = null;
            if ((model != null)) {
                dc = new CloneCompositionEntity3DataContract();
                if ((model != null)) {
                    dc.InternalUID = model.InternalUID;
                }
                if (((model.Name != null) 
                            && model.Name.HasValue)) {
                    dc.Name = model.Name.Value;
                }
                if (((model.Comp != null) 
                            && model.Comp.HasValue)) {
                    // The nested Comp model is converted by the matching outbound overload, so the
                    // composition is copied recursively.
                    dc.Comp = TestModelsAdapter.Transform(model.Comp.Value);
                }
                if (((model.Id != null) 
                            && model.Id.HasValue)) {
                    dc.Id = model.Id.Value.Value;
                }
                // Only this full-contract path copies audit data. The create and update variants
                // below leave it out.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        
        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes, so
        /// callers must check for null. Items keep the child-node order.
        /// </summary>
        public static CustomListDataContract<CloneCompositionEntity3DataContract> Transform(NodeBase<CloneCompositionEntity3ModelValueNode> models) {
            CustomListDataContract<CloneCompositionEntity3DataContract> dc = null;
            if (((models != null) 
                        && (models.HasChildNodes == true))) {
                dc = new CustomListDataContract<CloneCompositionEntity3DataContract>();
                dc.Items = new CustomList<CloneCompositionEntity3DataContract>();
                foreach (CloneCompositionEntity3ModelValueNode model in models.ChildNodes) {
                    dc.Items.Add(TestModelsAdapter.Transform(model.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Builds a create contract the same way as the full contract, except that no audit data
        /// and no VersionNumber are copied.
        /// </summary>
        public static CloneCompositionEntity3CreateDataContract TransformToCreate(CloneCompositionEntity3Model model) {
            CloneCompositionEntity3CreateDataContract dc = null;
            if ((model != null)) {
                dc = new CloneCompositionEntity3CreateDataContract();
                if ((model != null)) {
                    dc.InternalUID = model.InternalUID;
                }
                if (((model.Name != null) 
                            && model.Name.HasValue)) {
                    dc.Name = model.Name.Value;
                }
                if (((model.Comp != null) 
                            && model.Comp.HasValue)) {
                    dc.Comp = TestModelsAdapter.Transform(model.Comp.Value);
                }
                if (((model.Id != null) 
                            && model.Id.HasValue)) {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same projection as the full list. It returns null when there are no child nodes and
        /// otherwise converts each node with TransformToCreate.
        /// </summary>
        public static CustomListDataContract<CloneCompositionEntity3CreateDataContract> TransformToCreate(NodeBase<CloneCompositionEntity3ModelValueNode> models) {
            CustomListDataContract<CloneCompositionEntity3CreateDataContract> dc = null;
            if (((models != null) 
                        && (models.HasChildNodes == true))) {
                dc = new CustomListDataContract<CloneCompositionEntity3CreateDataContract>();
                dc.Items = new CustomList<CloneCompositionEntity3CreateDataContract>();
                foreach (CloneCompositionEntity3ModelValueNode model in models.ChildNodes) {
                    dc.Items.Add(TestModelsAdapter.TransformToCreate(model.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Builds an update contract. It is the only outbound form here that carries VersionNumber,
        /// and it does so only when the model holds one.
        /// </summary>
        public static CloneCompositionEntity3UpdateDataContract TransformToUpdate(CloneCompositionEntity3Model model) {
            CloneCompositionEntity3UpdateDataContract dc = null;
            if ((model != null)) {
                dc = new CloneCompositionEntity3UpdateDataContract();
                if ((model != null)) {
                    dc.InternalUID = model.InternalUID;
                }
                if (((model.Name != null) 
                            && model.Name.HasValue)) {
                    dc.Name = model.Name.Value;
                }
                if (((model.Comp != null) 
                            && model.Comp.HasValue)) {
                    dc.Comp = TestModelsAdapter.Transform(model.Comp.Value);
                }
                if (((model.Id != null) 
                            && model.Id.HasValue)) {
                    dc.Id = model.Id.Value.Value;
                }
                if (((model.VersionNumber != null) 
                            && model.VersionNumber.HasValue)) {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Projects each child node through TransformToUpdate in order, returning null for a null
        /// or childless tree.
        /// </summary>
        public static CustomListDataContract<CloneCompositionEntity3UpdateDataContract> TransformToUpdate(NodeBase<CloneCompositionEntity3ModelValueNode> models) {
            CustomListDataContract<CloneCompositionEntity3UpdateDataContract> dc = null;
            if (((models != null) 
                        && (models.HasChildNodes == true))) {
                dc = new CustomListDataContract<CloneCompositionEntity3UpdateDataContract>();
                dc.Items = new CustomList<CloneCompositionEntity3UpdateDataContract>();
                foreach (CloneCompositionEntity3ModelValueNode model in models.ChildNodes) {
                    dc.Items.Add(TestModelsAdapter.TransformToUpdate(model.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Loads a full contract into a model and sets each field's baseline like the update
        /// overload, but it skips VersionNumber and instead copies audit data back through the
        /// helper.
        /// </summary>
        public static CloneCompositionEntity3Model Transform(CloneCompositionEntity3Model model, CloneCompositionEntity3DataContract dc) {
            if ((dc != null)) {
                if ((model == null)) {
                    model = new CloneCompositionEntity3Model();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if ((dc.Comp != null)) {
                    model.Comp.Value = TestModelsAdapter.Transform(model.Comp.Value, dc.Comp);
                    model.Comp.OriginalValue = model.Comp.Value;
                }
                // Audit fields are filled last, after the identity, name and composition fields
                // have been set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// Merges full contracts by InternalUID. Matched models are refilled in place, including
        /// their audit data, and unmatched contracts become new nodes. Nothing is removed.
        /// </summary>
        public static NodeBase<CloneCompositionEntity3ModelValueNode> Transform(NodeBase<CloneCompositionEntity3ModelValueNode> list, CustomListDataContract<CloneCompositionEntity3DataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<CloneCompositionEntity3ModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CloneCompositionEntity3Model> lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CloneCompositionEntity3Model temp;
                foreach (CloneCompositionEntity3DataContract dc in dcs.Items) {
                    if ((lookup.ContainsKey(dc.InternalUID) == false)) {
                        temp = TestModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CloneCompositionEntity3ModelValueNode(temp));
                        lookup.Add(dc.InternalUID, temp);
                    }
                    else {
                        TestModelsAdapter.Transform(lookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Loads a create contract into a model. Only InternalUID, Id, Name and Comp are set, so
        /// audit and version fields on an existing model stay as they were.
        /// </summary>
        public static CloneCompositionEntity3Model Transform(CloneCompositionEntity3Model model, CloneCompositionEntity3CreateDataContract dc) {
            if ((dc != null)) {
                if ((model == null)) {
                    model = new CloneCompositionEntity3Model();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // When the contract has no Comp, the model's existing Comp value and its baseline
                // stay unchanged.
                if ((dc.Comp != null)) {
                    model.Comp.Value = TestModelsAdapter.Transform(model.Comp.Value, dc.Comp);
                    model.Comp.OriginalValue = model.Comp.Value;
                }
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the other list overloads, applied to create contracts. An empty or null
        /// dcs returns the list unchanged.
        /// </summary>
        public static NodeBase<CloneCompositionEntity3ModelValueNode> Transform(NodeBase<CloneCompositionEntity3ModelValueNode> list, CustomListDataContract<CloneCompositionEntity3CreateDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<CloneCompositionEntity3ModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CloneCompositionEntity3Model> lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CloneCompositionEntity3Model temp;
                foreach (CloneCompositionEntity3CreateDataContract dc in dcs.Items) {
                    if ((lookup.ContainsKey(dc.InternalUID) == false)) {
                        temp = TestModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CloneCompositionEntity3ModelValueNode(temp));
                        // Keeps the lookup current so that repeated InternalUIDs within dcs
                        // collapse into one node.
                        lookup.Add(dc.InternalUID, temp);
                    }
                    else {
                        TestModelsAdapter.Transform(lookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
