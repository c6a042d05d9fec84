/*
 * Converts service data contracts for the multiple-child entity into MVC models and tree nodes,
 * and converts house models back into house data contracts. Each single-item Transform copies
 * contract fields into the model's tracked fields and sets OriginalValue equal to Value, so
 * freshly loaded data becomes the baseline. The list overloads merge a contract list into an
 * existing NodeBase tree keyed by InternalUID. They reuse models already present and append nodes
 * for new ones. The plain, Create and Update contract flavours share this merge path; the plain
 * one also fills audit data, and the Update one also copies the version number.
 */
using AlraBex.Services.Contracts.Test;
using AlraBex.Services.Contracts.Test.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        #region AllAttributesEntityMultipleChildModel

        /// <summary>
        /// Returns the model untouched, possibly null, when dc is null, and creates a new model
        /// when model is null. Id and IsActive are always overwritten. Name, AggregationId and the
        /// composition id are copied only when the contract value is non-null, so a null in the
        /// contract keeps whatever the model already held instead of clearing it.
        /// </summary>
        public static AllAttributesEntityMultipleChildModel Transform(AllAttributesEntityMultipleChildModel model, AllAttributesEntityMultipleChildDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AllAttributesEntityMultipleChildModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue straight away records the loaded value as the
                // field's baseline, so the field starts out matching what came from the service.
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;

                if (dc.AggregationId != null)
                {
                    model.AggregationId.Value = dc.AggregationId;
                    model.AggregationId.OriginalValue = model.AggregationId.Value;
                }

                if (dc.AllAttributesEntityMultipleCompositionId != null)
                {
                    model.AllAttributesEntityMultipleCompositionId.Value = dc.AllAttributesEntityMultipleCompositionId;
                    model.AllAttributesEntityMultipleCompositionId.OriginalValue = model.AllAttributesEntityMultipleCompositionId.Value;
                }

                // Audit data is filled only in this plain-contract overload; the Create and Update
                // overloads below skip it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list exactly as passed, even null, and leaves
        /// HasMoreChildNodes untouched, so an empty page does not reset the paging flag.
        /// </summary>
        public static NodeBase<AllAttributesEntityMultipleChildModelValueNode> Transform(NodeBase<AllAttributesEntityMultipleChildModelValueNode> list, CustomListDataContract<AllAttributesEntityMultipleChildDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AllAttributesEntityMultipleChildModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID so each incoming contract can be
                // matched in one lookup; ToDictionary throws if two existing nodes already share
                // an InternalUID.
                Dictionary<Guid, AllAttributesEntityMultipleChildModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AllAttributesEntityMultipleChildModel model;

                foreach (AllAttributesEntityMultipleChildDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and dcs holds A and B; A's model is updated in
                    // place, B gets a new node appended, and nodes absent from dcs stay in the
                    // tree.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new AllAttributesEntityMultipleChildModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // dcs updates this model instead of adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #region Create

        /// <summary>
        /// Same field copy as the plain overload but without audit data, since only the fields set
        /// here are read from the Create contract.
        /// </summary>
        public static AllAttributesEntityMultipleChildModel Transform(AllAttributesEntityMultipleChildModel model, AllAttributesEntityMultipleChildCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AllAttributesEntityMultipleChildModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;

                if (dc.AggregationId != null)
                {
                    model.AggregationId.Value = dc.AggregationId;
                    model.AggregationId.OriginalValue = model.AggregationId.Value;
                }

                if (dc.AllAttributesEntityMultipleCompositionId != null)
                {
                    model.AllAttributesEntityMultipleCompositionId.Value = dc.AllAttributesEntityMultipleCompositionId;
                    model.AllAttributesEntityMultipleCompositionId.OriginalValue = model.AllAttributesEntityMultipleCompositionId.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the plain list overload, with each contract routed to the
        /// Create single-item Transform.
        /// </summary>
        public static NodeBase<AllAttributesEntityMultipleChildModelValueNode> Transform(NodeBase<AllAttributesEntityMultipleChildModelValueNode> list, CustomListDataContract<AllAttributesEntityMultipleChildCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AllAttributesEntityMultipleChildModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AllAttributesEntityMultipleChildModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AllAttributesEntityMultipleChildModel model;

                foreach (AllAttributesEntityMultipleChildCreateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new AllAttributesEntityMultipleChildModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #endregion Create

        #region Update

        /// <summary>
        /// Same copy as the other overloads plus VersionNumber; no audit data is filled here.
        /// </summary>
        public static AllAttributesEntityMultipleChildModel Transform(AllAttributesEntityMultipleChildModel model, AllAttributesEntityMultipleChildUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AllAttributesEntityMultipleChildModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;

                if (dc.AggregationId != null)
                {
                    model.AggregationId.Value = dc.AggregationId;
                    model.AggregationId.OriginalValue = model.AggregationId.Value;
                }

                if (dc.AllAttributesEntityMultipleCompositionId != null)
                {
                    model.AllAttributesEntityMultipleCompositionId.Value = dc.AllAttributesEntityMultipleCompositionId;
                    model.AllAttributesEntityMultipleCompositionId.OriginalValue = model.AllAttributesEntityMultipleCompositionId.Value;
                }

                // The version number gets a baseline too, so the model carries the version it was
                // loaded with.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the other list overloads, routing each contract to the
        /// Update single-item Transform so matched models also get their version number refreshed.
        /// </summary>
        public static NodeBase<AllAttributesEntityMultipleChildModelValueNode> Transform(NodeBase<AllAttributesEntityMultipleChildModelValueNode> list, CustomListDataContract<AllAttributesEntityMultipleChildUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AllAttributesEntityMultipleChildModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AllAttributesEntityMultipleChildModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AllAttributesEntityMultipleChildModel model;

                foreach (AllAttributesEntityMultipleChildUpdateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new AllAttributesEntityMultipleChildModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(models[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #endregion Update
        #endregion AllAttributesEntityMultipleChildModel


        #region House

        #region Create

        /// <summary>
        /// Goes the other way, from model to contract, and returns null for a null model. A field
        /// is copied only when its wrapper exists and HasValue is true; otherwise the contract
        /// property keeps its default.
        /// </summary>
        public static HouseDataContract Transform(HouseModel model)
        {
            HouseDataContract dc = null;

            if (model != null)
            {
                dc = new HouseDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.IsForSale != null && model.IsForSale.HasValue)
                    dc.IsForSale = model.IsForSale.Value;


                if (model.ViewDescription != null && model.ViewDescription.HasValue)
                    dc.ViewDescription = model.ViewDescription.Value;


                if (model.NumberOfRooms != null && model.NumberOfRooms.HasValue)
                    dc.NumberOfRooms = model.NumberOfRooms.Value;


                if (model.BuildDate != null && model.BuildDate.HasValue)
                    dc.BuildDate = model.BuildDate.Value;


                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;


                // Unlike the other fields, Id needs a second .Value to unwrap the wrapper's value
                // before assigning it to the contract.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;


                if (model.HusbandHousesId != null && model.HusbandHousesId.HasValue)
                    dc.HusbandHousesId = model.HusbandHousesId.Value;


                if (model.WifeHousesId != null && model.WifeHousesId.HasValue)
                    dc.WifeHousesId = model.WifeHousesId.Value;


                // Audit data is filled after all field values have been copied.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// it returns a list with Items created, and HasMoreEntities is not set from the tree.
        /// </summary>
        public static CustomListDataContract<HouseDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HouseModelValueNode> models)
        {
            CustomListDataContract<HouseDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<HouseDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<HouseDataContract>();

                foreach (HouseModelValueNode model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }

        #endregion Create
        #endregion House
    }
}
