/*
 * Converts between the CloneCompositionEntity2 and CloneCompositionEntity3 view models and their
 * service data contracts, in both directions. Outbound, a model becomes a plain, create or update
 * contract by copying only the wrapped properties that hold a value, recursing into Comp, and the
 * list forms map each child node of a NodeBase in order. Inbound, a contract is written into an
 * existing or new model, with each property's Value and OriginalValue set together. The inbound
 * list forms merge contracts into a NodeBase by InternalUID, updating matching nodes in place and
 * appending the rest. Nested Comp objects go through other Transform overloads of this class,
 * picked by their type.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using AlraBex.Services.Contracts.Test;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    



    /// <summary>
    /// Class that has methods for transfering models to/from data contracts.
    /// </summary>
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Method that transfers CloneCompositionEntity3UpdateDataContract to CloneCompositionEntity3Model.
        /// <para>If source is null - returns null.</para>
        /// <para> If destination is null - creates new one.</para>
        /// </summary>
        /// <param name="dc">source</param>
        /// <param name="model">destination</param>
        /// <returns>CloneCompositionEntity3Model</returns>
        public static CloneCompositionEntity3Model Transform(CloneCompositionEntity3Model model, CloneCompositionEntity3UpdateDataContract dc)
        {
            // A null contract leaves the destination untouched and returns it as given, so the
            // result is null only when model was null as well.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CloneCompositionEntity3Model();
                }

                model.InternalUID = dc.InternalUID;

                // Value and OriginalValue are set to the same value so the loaded model starts
                // with no difference between current and original state; each property below
                // repeats this pair.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // When the contract has no Comp, the model's existing Comp and its OriginalValue
                // are left as they were rather than cleared. Otherwise the current nested model is
                // passed as destination, so it is updated in place when present and created when
                // null.
                if (dc.Comp != null)
                {
                    model.Comp.Value = Transform(model.Comp.Value, dc.Comp);
                    model.Comp.OriginalValue = model.Comp.Value;
                }

                // Among the inbound conversions in this class, only this one copies VersionNumber;
                // the Entity2 plain and create overloads below do not set it.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        public static NodeBase<CloneCompositionEntity3ModelValueNode> Transform(NodeBase<CloneCompositionEntity3ModelValueNode> list, CustomListDataContract<CloneCompositionEntity3UpdateDataContract> dcs)
        {
            // A null or empty contract list returns list unchanged, which may be null; no node is
            // created and HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CloneCompositionEntity3ModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so incoming contracts can be
                // matched to them; ToDictionary throws if two existing children share a UID.
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                

                CloneCompositionEntity3Model model;
                
                // Children absent from dcs are kept, so this merges rather than replaces. Example:
                // children A and B with contracts B, C, C updates B, appends C, then updates that
                // same C again, giving A, B, C.
                foreach (var dc in dcs.Items)
                {
                    if (!(modelDictionary.ContainsKey(dc.InternalUID)))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CloneCompositionEntity3ModelValueNode(model));
                        // Recording the new model makes a later contract with the same InternalUID
                        // in this batch update it instead of adding a second node.
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded because the existing model is modified in
                        // place.
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                    
                }
            }

            return list;
        }

        /// <summary>
        /// Method that transfers CloneCompositionEntity2Model to CloneCompositionEntity2DataContract.
        /// <para>If source is null - returns null.</para>
        /// </summary>
        /// <param name="model">source</param>
        /// <returns>CloneCompositionEntity2DataContract</returns>
        public static CloneCompositionEntity2DataContract Transform(CloneCompositionEntity2Model model)
        {
            // Stays null for a null model, so null in gives null out.
            CloneCompositionEntity2DataContract dc = null;

            if (model != null)
            {
                dc = new CloneCompositionEntity2DataContract();
                if (model != null)
                { dc.InternalUID = model.InternalUID; }

                // Each property is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract member keeps its default.
                if (model.Name != null && model.Name.HasValue)
                { dc.Name = model.Name.Value; }

                // The nested model is converted by the outbound Transform overload for its type,
                // so the same value-only copying applies one level down.
                if (model.Comp != null && model.Comp.HasValue)
                { dc.Comp = Transform(model.Comp.Value); }

                // Id.Value is itself nullable and is unwrapped with .Value after the HasValue
                // check.
                if (model.Id != null && model.Id.HasValue)
                { dc.Id = model.Id.Value.Value; }

                                
                // Only this plain conversion fills audit data from the model; TransformToCreate
                // and TransformToUpdate do not call ModelHelper.FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        public static CustomListDataContract<CloneCompositionEntity2DataContract> Transform(NodeBase<CloneCompositionEntity2ModelValueNode> models)
        {
            CustomListDataContract<CloneCompositionEntity2DataContract> dcs = null;
            // Returns null, not an empty list, when models is null or has no child nodes.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CloneCompositionEntity2DataContract>();
                dcs.Items = new CustomList<CloneCompositionEntity2DataContract>();
                // Contracts are added in child-node order; a child whose Value is null goes
                // through Transform(model), which yields null for it.
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Method that transfers CloneCompositionEntity2Model to CloneCompositionEntity2CreateDataContract.
        /// </summary>
        /// <param name="model">source</param>
        /// <returns>CloneCompositionEntity2CreateDataContract</returns>
        public static CloneCompositionEntity2CreateDataContract TransformToCreate(CloneCompositionEntity2Model model)
        {
            // Follows the same value-only copying rules as Transform(model) but sets no audit data
            // and no VersionNumber.
            CloneCompositionEntity2CreateDataContract dc = null;

            if (model != null)
            {
                dc = new CloneCompositionEntity2CreateDataContract();
                if (model != null)
                { dc.InternalUID = model.InternalUID; }

                if (model.Name != null && model.Name.HasValue)
                { dc.Name = model.Name.Value; }

                if (model.Comp != null && model.Comp.HasValue)
                { dc.Comp = Transform(model.Comp.Value); }

                if (model.Id != null && model.Id.HasValue)
                { dc.Id = model.Id.Value.Value; }

            }

            return dc;
        }

        
        public static CustomListDataContract<CloneCompositionEntity2CreateDataContract> TransformToCreate(NodeBase<CloneCompositionEntity2ModelValueNode> models)
        {
            CustomListDataContract<CloneCompositionEntity2CreateDataContract> dcs = null;
            // As with the plain list form, null or childless input gives null rather than an empty
            // contract list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CloneCompositionEntity2CreateDataContract>();
                dcs.Items = new CustomList<CloneCompositionEntity2CreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child is converted with TransformToCreate, so no entry in the list
                    // carries audit data.
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        }
        
    

        /// <summary>
        /// Method that transfers CloneCompositionEntity2Model to CloneCompositionEntity2UpdateDataContract.
        /// </summary>
        /// <param name="model">source</param>
        /// <returns>CloneCompositionEntity2UpdateDataContract</returns>
        public static CloneCompositionEntity2UpdateDataContract TransformToUpdate(CloneCompositionEntity2Model model)
        {
            // Copies the create-contract fields plus VersionNumber and, like TransformToCreate,
            // fills no audit data.
            CloneCompositionEntity2UpdateDataContract dc = null;

            if (model != null)
            {
                dc = new CloneCompositionEntity2UpdateDataContract();
                if (model != null)
                { dc.InternalUID = model.InternalUID; }

                if (model.Name != null && model.Name.HasValue)
                { dc.Name = model.Name.Value; }

                if (model.Comp != null && model.Comp.HasValue)
                { dc.Comp = Transform(model.Comp.Value); }

                if (model.Id != null && model.Id.HasValue)
                { dc.Id = model.Id.Value.Value; }

                // VersionNumber is unwrapped from its nullable Value the same way as Id, and only
                // when HasValue is true.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                { dc.VersionNumber = model.VersionNumber.Value.Value; }

                            }

            return dc;
        }

        public static CustomListDataContract<CloneCompositionEntity2UpdateDataContract> TransformToUpdate(NodeBase<CloneCompositionEntity2ModelValueNode> models)
        {
            CustomListDataContract<CloneCompositionEntity2UpdateDataContract> dcs = null;
            // Null or childless input gives null; otherwise each child becomes one update contract
            // in order.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CloneCompositionEntity2UpdateDataContract>();
                dcs.Items = new CustomList<CloneCompositionEntity2UpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Method that transfers CloneCompositionEntity2DataContract to CloneCompositionEntity2Model.
        /// <para>If source is null - returns null.</para>
        /// <para> If destination is null - creates new one.</para>
        /// </summary>
        /// <param name="dc">source</param>
        /// <param name="model">destination</param>
        /// <returns>CloneCompositionEntity2Model</returns>
        public static CloneCompositionEntity2Model Transform(CloneCompositionEntity2Model model, CloneCompositionEntity2DataContract dc)
        {
            // A null contract returns model as given; for a non-null one a missing destination is
            // created before any property is written.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CloneCompositionEntity2Model();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // A null Comp in the contract keeps whatever nested model was already present; a
                // non-null one is merged into it or creates it.
                if (dc.Comp != null)
                {
                    model.Comp.Value = Transform(model.Comp.Value, dc.Comp);
                    model.Comp.OriginalValue = model.Comp.Value;
                }

                
                // Audit fields are copied after the data fields; the create-contract overload
                // below has no audit step, and neither overload sets VersionNumber.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }

            return model;
        }

        public static NodeBase<CloneCompositionEntity2ModelValueNode> Transform(NodeBase<CloneCompositionEntity2ModelValueNode> list, CustomListDataContract<CloneCompositionEntity2DataContract> dcs)
        {
            // Same merge as the Entity3 list form: null or empty input returns list untouched, and
            // children without a matching contract remain.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CloneCompositionEntity2ModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                

                CloneCompositionEntity2Model model;
                
                foreach (var dc in dcs.Items)
                {
                    // Matching is by InternalUID only, so a contract whose UID matches no child is
                    // appended even if its Id equals an existing child's Id.
                    if (!(modelDictionary.ContainsKey(dc.InternalUID)))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CloneCompositionEntity2ModelValueNode(model));
                        // Adding the UID here lets a repeated contract later in the same batch
                        // update this model instead of adding another node.
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                    
                }
            }

            return list;
        }

        /// <summary>
        /// Method that transfers CloneCompositionEntity2CreateDataContract to CloneCompositionEntity2Model.
        /// <para>If source is null - returns null.</para>
        /// <para> If destination is null - creates new one.</para>
        /// </summary>
        /// <param name="dc">source</param>
        /// <param name="model">destination</param>
        /// <returns>CloneCompositionEntity2Model</returns>
        public static CloneCompositionEntity2Model Transform(CloneCompositionEntity2Model model, CloneCompositionEntity2CreateDataContract dc)
        {
            // Create contracts carry no audit data, so only InternalUID, Id, Name and Comp are
            // loaded; a null contract returns model unchanged.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CloneCompositionEntity2Model();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // As in the other inbound overloads, the existing nested model is reused as
                // destination, so it is updated in place rather than replaced.
                if (dc.Comp != null)
                {
                    model.Comp.Value = Transform(model.Comp.Value, dc.Comp);
                    model.Comp.OriginalValue = model.Comp.Value;
                }

            }

            return model;
        }

        public static NodeBase<CloneCompositionEntity2ModelValueNode> Transform(NodeBase<CloneCompositionEntity2ModelValueNode> list, CustomListDataContract<CloneCompositionEntity2CreateDataContract> dcs)
        {
            // An empty contract list leaves the node list, including HasMoreChildNodes, exactly as
            // it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CloneCompositionEntity2ModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are keyed by InternalUID for matching; ToDictionary throws if
                // two of them share a UID.
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                

                CloneCompositionEntity2Model model;
                
                foreach (var dc in dcs.Items)
                {
                    if (!(modelDictionary.ContainsKey(dc.InternalUID)))
                    {
                        // New contracts become fresh models through the create-contract overload
                        // above, so they start with Value equal to OriginalValue for each loaded
                        // property.
                        model = Transform(null, dc);
                        list.AddChildNode(new CloneCompositionEntity2ModelValueNode(model));
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Matching models are updated in place; the returned reference is the same
                        // object and is not needed.
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                    
                }
            }

            return list;
        }
    }
}
