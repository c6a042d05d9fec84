/*
 * Converts between MVC view models and service data contracts for two entities. ValidationEntity
 * update contracts from the service are merged into new or existing models. Each copied field gets
 * its OriginalValue set to its Value. The list overload matches contracts to tree nodes by
 * InternalUID, so known entities are updated in place and unknown ones are appended. Wife models
 * go the other way, into a general, create or update contract, copying only wrappers that are
 * non-null and hold a value. Nested marriage and house parts are handed to other Transform and
 * TransformToCUDList overloads, and each list overload converts a node tree child by child.
 */
#region Usings
using System.Linq;
using AlraBex.Services.Contracts.Test;
using AlraBex.Services.Contracts.Test.Generated;
#endregion

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        #region ValidationEntity
        /// <summary>
        /// Returns the model unchanged, possibly null, when dc is null, so a model is only created
        /// when there is contract data to put in it.
        /// </summary>
        public static ValidationEntityModel Transform(ValidationEntityModel model, ValidationEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ValidationEntityModel();
                }

                // InternalUID, Id and VersionNumber are copied unconditionally, whereas the
                // optional fields below are copied only when the contract carries them.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Writing the same value into Value and OriginalValue makes the two agree for this
                // field after the merge.
                model.Id.OriginalValue = model.Id.Value;
                // A null text field in the contract is skipped, so the model keeps both its
                // current Value and OriginalValue for that attribute rather than having them
                // cleared.
                if (dc.TextAtt1 != null)
                {
                    model.TextAtt1.Value = dc.TextAtt1;
                    model.TextAtt1.OriginalValue = model.TextAtt1.Value;
                }
                if (dc.TextAtt2 != null)
                {
                    model.TextAtt2.Value = dc.TextAtt2;
                    model.TextAtt2.OriginalValue = model.TextAtt2.Value;
                }
                if (dc.TextAtt3 != null)
                {
                    model.TextAtt3.Value = dc.TextAtt3;
                    model.TextAtt3.OriginalValue = model.TextAtt3.Value;
                }
                if (dc.TextAtt4 != null)
                {
                    model.TextAtt4.Value = dc.TextAtt4;
                    model.TextAtt4.OriginalValue = model.TextAtt4.Value;
                }
                if (dc.TextAtt5 != null)
                {
                    model.TextAtt5.Value = dc.TextAtt5;
                    model.TextAtt5.OriginalValue = model.TextAtt5.Value;
                }
                // The numeric fields are nullable; when dc.Num1 is null the block is skipped and
                // any earlier Num1 state on a reused model survives the merge.
                if (dc.Num1.HasValue)
                {
                    model.Num1.Value = dc.Num1;
                    model.Num1.OriginalValue = model.Num1.Value;
                }
                if (dc.Num2.HasValue)
                {
                    model.Num2.Value = dc.Num2;
                    model.Num2.OriginalValue = model.Num2.Value;
                }
                if (dc.Num3.HasValue)
                {
                    model.Num3.Value = dc.Num3;
                    model.Num3.OriginalValue = model.Num3.Value;
                }
                if (dc.Num4.HasValue)
                {
                    model.Num4.Value = dc.Num4;
                    model.Num4.OriginalValue = model.Num4.Value;
                }
                if (dc.Num5.HasValue)
                {
                    model.Num5.Value = dc.Num5;
                    model.Num5.OriginalValue = model.Num5.Value;
                }
                if (dc.Num6.HasValue)
                {
                    model.Num6.Value = dc.Num6;
                    model.Num6.OriginalValue = model.Num6.Value;
                }
                // The version number is copied as it stands, like Id, with no check for an empty
                // value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }
        /// <summary>
        /// When dcs is null or empty, list is returned as passed in, even null, and
        /// HasMoreChildNodes is left untouched.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ValidationEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ValidationEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<ValidationEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ValidationEntityModelValueNode>();
                }

                // Copies the contract's paging flag onto the tree, so it reflects the latest batch
                // rather than any earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the existing nodes by InternalUID. ToDictionary throws if two existing
                // nodes share a UID or a UID is null, so the tree must hold distinct, non-null
                // UIDs.
                var order = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    ValidationEntityModel model;
                    // A new UID creates a model, appends its node and records it in the index. A
                    // repeat later in the same batch then merges into that model. For example,
                    // with the tree holding B and a batch A, B, A, only one A node is added, and
                    // it receives both A contracts.
                    if (!order.ContainsKey(dc.InternalUID))
                    {
                        model = TestModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new ValidationEntityModelValueNode(model));
                        order.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A known UID is merged into the model already in the tree; since that
                        // model is non-null, Transform returns the same instance and no node is
                        // added.
                        model = TestModelsAdapter.Transform(order[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region Wife
        /// <summary>
        /// Builds the general contract; a null model yields null. This is the only Wife conversion
        /// here that calls FillAuditData.
        /// </summary>
        public static WifeDataContract Transform(WifeModel model)
        {
            WifeDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new WifeDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                // Each single-valued part is copied only when its wrapper exists and reports
                // HasValue; otherwise the contract property keeps its default.
                if (model.SimpleMarriage != null && model.SimpleMarriage.HasValue)
                {
                    dataContract.SimpleMarriage = TestModelsAdapter.Transform(model.SimpleMarriage.Value);
                }
                if (model.SimpleNullableMarriage != null && model.SimpleNullableMarriage.HasValue)
                {
                    dataContract.SimpleNullableMarriage = TestModelsAdapter.Transform(model.SimpleNullableMarriage.Value);
                }
                if (model.ListMarriage != null)
                {
                    // Marriage lists are checked only for null, not HasValue, and are converted by
                    // TransformToCUDList.
                    dataContract.ListMarriage = TransformToCUDList(model.ListMarriage);
                }
                if (model.ListNullableMarriage != null)
                {
                    dataContract.ListNullableMarriage = TransformToCUDList(model.ListNullableMarriage);
                }
                if (model.Houses != null && model.Houses.HasValue)
                {
                    dataContract.Houses = TestModelsAdapter.Transform(model.Houses.Value);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id.Value is itself nullable, so .Value unwraps it a second time to get the
                    // plain id.
                    dataContract.Id = model.Id.Value.Value;
                }
                // Audit fields are filled from the model after all other properties have been set.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dataContract, model);
            }
            return dataContract;
        }
        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes.
        /// Items keep the child order, and a child whose Value is null adds a null item.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<WifeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WifeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<WifeDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<WifeDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<WifeDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TestModelsAdapter.Transform(model.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Copies the same fields as Transform but calls no audit helper and sets no version
        /// number.
        /// </summary>
        public static WifeCreateDataContract TransformToCreate(WifeModel model)
        {
            WifeCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new WifeCreateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.SimpleMarriage != null && model.SimpleMarriage.HasValue)
                {
                    dataContract.SimpleMarriage = TestModelsAdapter.Transform(model.SimpleMarriage.Value);
                }
                if (model.SimpleNullableMarriage != null && model.SimpleNullableMarriage.HasValue)
                {
                    dataContract.SimpleNullableMarriage = TestModelsAdapter.Transform(model.SimpleNullableMarriage.Value);
                }
                if (model.ListMarriage != null)
                {
                    dataContract.ListMarriage = TransformToCUDList(model.ListMarriage);
                }
                if (model.ListNullableMarriage != null)
                {
                    dataContract.ListNullableMarriage = TransformToCUDList(model.ListNullableMarriage);
                }
                if (model.Houses != null && model.Houses.HasValue)
                {
                    dataContract.Houses = TestModelsAdapter.Transform(model.Houses.Value);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Same shape as the list Transform, but each child goes through TransformToCreate; a null
        /// or childless tree gives null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<WifeCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WifeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<WifeCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<WifeCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<WifeCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TestModelsAdapter.TransformToCreate(model.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Copies the same fields as TransformToCreate and adds VersionNumber.
        /// </summary>
        public static WifeUpdateDataContract TransformToUpdate(WifeModel model)
        {
            WifeUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new WifeUpdateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.SimpleMarriage != null && model.SimpleMarriage.HasValue)
                {
                    dataContract.SimpleMarriage = TestModelsAdapter.Transform(model.SimpleMarriage.Value);
                }
                if (model.SimpleNullableMarriage != null && model.SimpleNullableMarriage.HasValue)
                {
                    dataContract.SimpleNullableMarriage = TestModelsAdapter.Transform(model.SimpleNullableMarriage.Value);
                }
                if (model.ListMarriage != null)
                {
                    dataContract.ListMarriage = TransformToCUDList(model.ListMarriage);
                }
                if (model.ListNullableMarriage != null)
                {
                    dataContract.ListNullableMarriage = TransformToCUDList(model.ListNullableMarriage);
                }
                if (model.Houses != null && model.Houses.HasValue)
                {
                    dataContract.Houses = TestModelsAdapter.Transform(model.Houses.Value);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                // The version is copied only when present; otherwise the contract's VersionNumber
                // keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Same shape as the other list overloads, with each child converted by TransformToUpdate;
        /// a null or childless tree gives null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<WifeUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<WifeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<WifeUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<WifeUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<WifeUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TestModelsAdapter.TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }
        #endregion
    }
}
