/*
 * Maps Husband create and update data contracts onto HusbandModel view models, and maps
 * RootEntityModel view models back to RootEntityDataContract. The single-item Transform overloads
 * copy scalar fields, then call other Transform overloads of this partial class for each non-null
 * nested contract, and each copied property gets its OriginalValue set to the same value it just
 * received. The list overloads merge incoming contracts into an existing NodeBase by InternalUID
 * rather than rebuilding it, so models already held in the tree keep their identity. The reverse
 * direction copies a field only when its model wrapper is non-null and holds a value, leaving the
 * rest at contract defaults.
 */
#region PreserveTag
#endregion
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.ComponentModel.DataAnnotations;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// A null dc returns the model argument unchanged, which may itself be null; a null model
        /// is replaced by a new HusbandModel before copying.
        /// </summary>
        public static HusbandModel Transform(HusbandModel model, HusbandCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new HusbandModel(); }
                model.InternalUID = dc.InternalUID;
                // Writing OriginalValue right after Value makes the freshly loaded Id its own
                // baseline, so the value starts out equal to its original.
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                // A null nested contract is skipped, not cleared, so the model keeps whatever
                // SimpleMarriage value it already held; the same applies to each nested block
                // below.
                if (dc.SimpleMarriage != null)
                {
                    model.SimpleMarriage.Value = Transform(model.SimpleMarriage.Value, dc.SimpleMarriage); model.SimpleMarriage.OriginalValue = model.SimpleMarriage.Value;
                }
                if (dc.SimpleNullableMarriage != null)
                {
                    model.SimpleNullableMarriage.Value = Transform(model.SimpleNullableMarriage.Value, dc.SimpleNullableMarriage); model.SimpleNullableMarriage.OriginalValue = model.SimpleNullableMarriage.Value;
                }
                if (dc.ListMarriage != null)
                {
                    model.ListMarriage.Value = Transform(model.ListMarriage.Value, dc.ListMarriage); model.ListMarriage.OriginalValue = model.ListMarriage.Value;
                }
                if (dc.ListNullableMarriage != null)
                {
                    model.ListNullableMarriage.Value = Transform(model.ListNullableMarriage.Value, dc.ListNullableMarriage); model.ListNullableMarriage.OriginalValue = model.ListNullableMarriage.Value;
                }
                if (dc.Houses != null)
                {
                    model.Houses.Value = Transform(model.Houses.Value, dc.Houses); model.Houses.OriginalValue = model.Houses.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Merges dcs into list instead of replacing it; for example, existing nodes A and B with
        /// incoming B and C gives B updated in place, C appended, and A left as is, producing A, B,
        /// C. A null or empty dcs returns list untouched, including its HasMoreChildNodes flag.
        /// </summary>
        public static NodeBase<HusbandModelValueNode> Transform(NodeBase<HusbandModelValueNode> list, CustomListDataContract<HusbandCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<HusbandModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes must have distinct InternalUIDs, since ToDictionary throws on a
                // repeated key.
                var lDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!lDict.ContainsKey(dc.InternalUID))
                    {
                        // Passing a null model makes the single-item overload create a new
                        // HusbandModel for this contract.
                        var model = Transform((HusbandModel)null, dc);
                        list.AddChildNode(new HusbandModelValueNode(model));
                        // Registering the new model lets a repeated InternalUID later in the same
                        // dcs update this model instead of appending a second node.
                        lDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The matched model is changed in place, so the return value is not
                        // needed.
                        Transform(lDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same field mapping as the create overload, plus VersionNumber.
        /// </summary>
        public static HusbandModel Transform(HusbandModel model, HusbandUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new HusbandModel(); }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                if (dc.SimpleMarriage != null)
                {
                    model.SimpleMarriage.Value = Transform(model.SimpleMarriage.Value, dc.SimpleMarriage); model.SimpleMarriage.OriginalValue = model.SimpleMarriage.Value;
                }
                if (dc.SimpleNullableMarriage != null)
                {
                    model.SimpleNullableMarriage.Value = Transform(model.SimpleNullableMarriage.Value, dc.SimpleNullableMarriage); model.SimpleNullableMarriage.OriginalValue = model.SimpleNullableMarriage.Value;
                }
                if (dc.ListMarriage != null)
                {
                    model.ListMarriage.Value = Transform(model.ListMarriage.Value, dc.ListMarriage); model.ListMarriage.OriginalValue = model.ListMarriage.Value;
                }
                if (dc.ListNullableMarriage != null)
                {
                    model.ListNullableMarriage.Value = Transform(model.ListNullableMarriage.Value, dc.ListNullableMarriage); model.ListNullableMarriage.OriginalValue = model.ListNullableMarriage.Value;
                }
                if (dc.Houses != null)
                {
                    model.Houses.Value = Transform(model.Houses.Value, dc.Houses); model.Houses.OriginalValue = model.Houses.Value;
                }
                // VersionNumber is copied unconditionally, so an update contract always overwrites
                // the model's current version and its baseline.
                model.VersionNumber.Value = dc.VersionNumber; model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge-by-InternalUID logic as the create list overload, routed to the update
        /// single-item Transform.
        /// </summary>
        public static NodeBase<HusbandModelValueNode> Transform(NodeBase<HusbandModelValueNode> list, CustomListDataContract<HusbandUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<HusbandModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var lDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!lDict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((HusbandModel)null, dc);
                        list.AddChildNode(new HusbandModelValueNode(model));
                        lDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(lDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Returns null for a null model; otherwise every field below is copied only when its
        /// source is present.
        /// </summary>
        public static RootEntityDataContract Transform(RootEntityModel model)
        {
            RootEntityDataContract dc = null;
            if (model != null)
            {
                dc = new RootEntityDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // The wrapper's Value is itself nullable here, hence the second .Value, whereas
                // the nullable variant below passes the wrapper's Value straight through.
                if (model.SimpleAggregationId != null && model.SimpleAggregationId.HasValue)
                {
                    dc.SimpleAggregationId = model.SimpleAggregationId.Value.Value;
                }
                if (model.SimpleNullableAggregationId != null && model.SimpleNullableAggregationId.HasValue)
                {
                    dc.SimpleNullableAggregationId = model.SimpleNullableAggregationId.Value;
                }
                // List id wrappers are checked only for null, not HasValue, before SOAAdapter
                // converts them.
                if (model.ListAggregationIds != null)
                {
                    dc.ListAggregationIds = SOAAdapter.Transform(model.ListAggregationIds);
                }
                if (model.ListNullableAggregationIds != null)
                {
                    dc.ListNullableAggregationIds = SOAAdapter.Transform(model.ListNullableAggregationIds);
                }
                if (model.SimpleComposition != null && model.SimpleComposition.HasValue)
                {
                    dc.SimpleComposition = Transform(model.SimpleComposition.Value);
                }
                if (model.SimpleNullableComposition != null && model.SimpleNullableComposition.HasValue)
                {
                    dc.SimpleNullableComposition = Transform(model.SimpleNullableComposition.Value);
                }
                if (model.ListComposition != null)
                {
                    // Composition lists go through TransformToCUDList rather than a plain list
                    // transform.
                    dc.ListComposition = TransformToCUDList(model.ListComposition);
                }
                if (model.ListNullableComposition != null)
                {
                    dc.ListNullableComposition = TransformToCUDList(model.ListNullableComposition);
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ChildEntity != null && model.ChildEntity.HasValue)
                {
                    dc.ChildEntity = Transform(model.ChildEntity.Value);
                }
                if (model.ChildEntities != null && model.ChildEntities.HasValue)
                {
                    dc.ChildEntities = Transform(model.ChildEntities.Value);
                }
                // Audit data is filled after all entity fields have been copied onto dc.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes;
        /// HasMoreEntities is not set on the result.
        /// </summary>
        public static CustomListDataContract<RootEntityDataContract> Transform(NodeBase<RootEntityModelValueNode> models)
        {
            CustomListDataContract<RootEntityDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<RootEntityDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RootEntityDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child node is mapped through the single RootEntityModel overload,
                    // keeping the tree's child order.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
    }
}
