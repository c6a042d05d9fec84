/*
 * Converts husband MVC models into service data contracts in three shapes: a full contract with
 * audit data, a create contract, and an update contract that also carries the version number. Each
 * shape has a single-model method and a list method. The list method walks a node's children in
 * order and calls the single-model method on each child value. Single-value properties are copied
 * only when set, and list properties go through TransformToCUDList whenever present.
 */
using AlraBex.Services.Contracts.Test;
using System;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        #region Transform (Model to DC)

        /// <summary>
        /// Returns null for a null model; otherwise builds a contract from every set property. It
        /// is the only one of the three shapes here that adds audit data.
        /// </summary>
        public static HusbandDataContract
            Transform(HusbandModel model)
        {
            HusbandDataContract dc = null;

            if (model != null)
            {
                dc = new HusbandDataContract()
                {
                    InternalUID = model?.InternalUID ?? default(Guid)
                };

                // A wrapper that is null or holds no value leaves the contract property at its
                // default.
                if ((model.SimpleMarriage != null) && model.SimpleMarriage.HasValue)
                    dc.SimpleMarriage = Transform(model.SimpleMarriage.Value);

                if ((model.SimpleNullableMarriage != null) && model.SimpleNullableMarriage.HasValue)
                    dc.SimpleNullableMarriage = Transform(model.SimpleNullableMarriage.Value);

                // List properties need only a non-null wrapper, with no HasValue check, and the
                // whole node is handed to TransformToCUDList.
                if (model.ListMarriage != null)
                    dc.ListMarriage = TransformToCUDList(model.ListMarriage);

                if (model.ListNullableMarriage != null)
                    dc.ListNullableMarriage = TransformToCUDList(model.ListNullableMarriage);

                if (model.Houses != null)
                    dc.Houses = TransformToCUDList(model.Houses);

                // The wrapper's Value is itself nullable here, so a second Value unwraps the
                // stored id.
                if ((model.Id != null) && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // Copies the model's audit data onto the contract; the create and update shapes
                // below skip this step.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children; otherwise it
        /// holds one contract per child, in child order.
        /// </summary>
        public static CustomListDataContract<HusbandDataContract>
            Transform(NodeBase<HusbandModelValueNode> models)
        {
            CustomListDataContract<HusbandDataContract> list = null;

            if ((models != null) && models.HasChildNodes)
            {
                list = new CustomListDataContract<HusbandDataContract>()
                {
                    Items = new CustomList<HusbandDataContract>()
                };

                foreach (HusbandModelValueNode node in models.ChildNodes)
                    list.Items.Add(Transform(node.Value));
            }

            return list;
        }

        #endregion

        #region TransformToCreate (Model to DC)

        /// <summary>
        /// Same mapping as the full Transform, but into the create contract and without audit data.
        /// </summary>
        public static HusbandCreateDataContract
            TransformToCreate(HusbandModel model)
        {
            HusbandCreateDataContract dc = null;

            if (model != null)
            {
                dc = new HusbandCreateDataContract()
                {
                    InternalUID = model?.InternalUID ?? default(Guid)
                };

                if ((model.SimpleMarriage != null) && model.SimpleMarriage.HasValue)
                    dc.SimpleMarriage = Transform(model.SimpleMarriage.Value);

                if ((model.SimpleNullableMarriage != null) && model.SimpleNullableMarriage.HasValue)
                    dc.SimpleNullableMarriage = Transform(model.SimpleNullableMarriage.Value);

                if (model.ListMarriage != null)
                    dc.ListMarriage = TransformToCUDList(model.ListMarriage);

                if (model.ListNullableMarriage != null)
                    dc.ListNullableMarriage = TransformToCUDList(model.ListNullableMarriage);

                if (model.Houses != null)
                    dc.Houses = TransformToCUDList(model.Houses);

                if ((model.Id != null) && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Same rule as the full list: null or childless input gives null.
        /// </summary>
        public static CustomListDataContract<HusbandCreateDataContract>
            TransformToCreate(NodeBase<HusbandModelValueNode> models)
        {
            CustomListDataContract<HusbandCreateDataContract> list = null;

            if ((models != null) && models.HasChildNodes)
            {
                list = new CustomListDataContract<HusbandCreateDataContract>()
                {
                    Items = new CustomList<HusbandCreateDataContract>()
                };

                foreach (HusbandModelValueNode node in models.ChildNodes)
                    list.Items.Add(TransformToCreate(node.Value));
            }

            return list;
        }

        #endregion

        #region TransformToUpdate (Model to DC)

        /// <summary>
        /// Matches the create mapping and additionally copies VersionNumber when it is set.
        /// </summary>
        public static HusbandUpdateDataContract
            TransformToUpdate(HusbandModel model)
        {
            HusbandUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new HusbandUpdateDataContract()
                {
                    InternalUID = model?.InternalUID ?? default(Guid)
                };

                if ((model.SimpleMarriage != null) && model.SimpleMarriage.HasValue)
                    dc.SimpleMarriage = Transform(model.SimpleMarriage.Value);

                if ((model.SimpleNullableMarriage != null) && model.SimpleNullableMarriage.HasValue)
                    dc.SimpleNullableMarriage = Transform(model.SimpleNullableMarriage.Value);

                if (model.ListMarriage != null)
                    dc.ListMarriage = TransformToCUDList(model.ListMarriage);

                if (model.ListNullableMarriage != null)
                    dc.ListNullableMarriage = TransformToCUDList(model.ListNullableMarriage);

                if (model.Houses != null)
                    dc.Houses = TransformToCUDList(model.Houses);

                if ((model.Id != null) && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // VersionNumber uses the same two-level unwrap as Id. It is the only field the
                // update contract carries beyond the create contract.
                if ((model.VersionNumber != null) && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Builds one update contract per child in order, returning null when models is null or has
        /// no children.
        /// </summary>
        public static CustomListDataContract<HusbandUpdateDataContract>
            TransformToUpdate(NodeBase<HusbandModelValueNode> models)
        {
            CustomListDataContract<HusbandUpdateDataContract> list = null;

            if ((models != null) && models.HasChildNodes)
            {
                list = new CustomListDataContract<HusbandUpdateDataContract>()
                {
                    Items = new CustomList<HusbandUpdateDataContract>()
                };

                foreach (HusbandModelValueNode node in models.ChildNodes)
                    list.Items.Add(TransformToUpdate(node.Value));
            }

            return list;
        }

        #endregion
    }
}
