/*
 * Converts between MVC models and service data contracts in two directions. It fills
 * SimpleGen2EntityModel instances and node lists from create contracts, and builds full and create
 * contracts from AggregateEntityModel instances and node lists. When loading, each scalar is
 * copied into a field's Value and then mirrored into OriginalValue, so every loaded field starts
 * with the two equal. The list overload matches incoming items to existing nodes by InternalUID,
 * updating matches in place and appending the rest. The aggregate direction copies only fields
 * that hold a value and leaves the rest at the contract's defaults.
 */
using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Services.Contracts.ModelTests.Generated;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
        /// <summary>
        /// Returns the given model, or a new one if it is null, filled from dc. When dc is null
        /// nothing is copied and the model comes back as passed, which may be null.
        /// </summary>
        public static SimpleGen2EntityModel Transform(SimpleGen2EntityModel model, SimpleGen2EntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SimpleGen2EntityModel();
                }

                // InternalUID is the key the list overload below uses to match contract items to
                // existing nodes, so it must be copied before the node is stored.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes Value and OriginalValue start
                // equal, so the model reads as unchanged from what the contract supplied.
                model.Id.OriginalValue = model.Id.Value;
                model.TextAtt.Value = dc.TextAtt;
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                model.TextAtt2.Value = dc.TextAtt2;
                model.TextAtt2.OriginalValue = model.TextAtt2.Value;
                model.IntegerAtt.Value = dc.IntegerAtt;
                model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
                model.DecimalAtt.Value = dc.DecimalAtt;
                model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
                model.BooleanAtt.Value = dc.BooleanAtt;
                model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
                model.DateAtt.Value = dc.DateAtt;
                model.DateAtt.OriginalValue = model.DateAtt.Value;
                // Values are set one culture at a time, so cultures missing from dc keep whatever
                // the model already had, and no OriginalValue is set for this field.
                if (dc.MultiLangAtt != null)
                {
                    foreach (var item in dc.MultiLangAtt)
                    {
                        model.MultiLangAtt.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                // A null composition skips the assignment, so a reused model keeps its existing
                // child value instead of having it cleared.
                if (dc.SimpleCompositionZero2One != null)
                {
                    model.SimpleCompositionZero2One.Value = Transform(model.SimpleCompositionZero2One.Value, dc.SimpleCompositionZero2One);
                    model.SimpleCompositionZero2One.OriginalValue = model.SimpleCompositionZero2One.Value;
                }
                if (dc.SimpleCompositionOne2Many != null)
                {
                    model.SimpleCompositionOne2Many.Value = Transform(model.SimpleCompositionOne2Many.Value, dc.SimpleCompositionOne2Many);
                    model.SimpleCompositionOne2Many.OriginalValue = model.SimpleCompositionOne2Many.Value;
                }
                // Unlike the two compositions above, this one has no null guard on the contract
                // side and always goes through Transform.
                model.NonPersistableCompositionOne2Many.Value = Transform(model.NonPersistableCompositionOne2Many.Value, dc.NonPersistableCompositionOne2Many);
                model.NonPersistableCompositionOne2Many.OriginalValue = model.NonPersistableCompositionOne2Many.Value;
                // Foreign ids are copied only when present; a null id in dc leaves any id already
                // on the model untouched.
                if (dc.SimpleGen2EntitySimpleCompositionZero2OneId != null)
                {
                    model.SimpleGen2EntitySimpleCompositionZero2OneId.Value = dc.SimpleGen2EntitySimpleCompositionZero2OneId;
                    model.SimpleGen2EntitySimpleCompositionZero2OneId.OriginalValue = model.SimpleGen2EntitySimpleCompositionZero2OneId.Value;
                }
                if (dc.SimpleGen2EntitySimpleCompositionOne2ManyId != null)
                {
                    model.SimpleGen2EntitySimpleCompositionOne2ManyId.Value = dc.SimpleGen2EntitySimpleCompositionOne2ManyId;
                    model.SimpleGen2EntitySimpleCompositionOne2ManyId.OriginalValue = model.SimpleGen2EntitySimpleCompositionOne2ManyId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges contract items into a node list. Example: list holds nodes A and B, and dcs holds
        /// B and C, so B is updated in place, C is appended, and A stays. If dcs is null or empty,
        /// the list is returned as passed, even when that is null.
        /// </summary>
        public static NodeBase<SimpleGen2EntityModelValueNode> Transform(NodeBase<SimpleGen2EntityModelValueNode> list, CustomListDataContract<SimpleGen2EntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SimpleGen2EntityModelValueNode>();
                }

                // The paging flag is copied before any items, so it is set even when every item
                // turns out to be an update.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // already hold unique keys.
                var existingEntries = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SimpleGen2EntityModel model = null;
                foreach (var dc in dcs.Items)
                {
                    if (!existingEntries.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SimpleGen2EntityModelValueNode(model));
                        // Recording the new model means a later item in dcs with the same
                        // InternalUID updates this node instead of appending a second one.
                        existingEntries.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed, because a non-null model is filled in
                        // place.
                        Transform(existingEntries[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Builds a full contract, or returns null for a null model. Each id is copied only when
        /// its field exists and has a value, so unset ids keep the contract's defaults.
        /// </summary>
        public static AggregateEntityDataContract Transform(AggregateEntityModel model)
        {
            AggregateEntityDataContract dc = null;
            if (model != null)
            {
                dc = new AggregateEntityDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.AggregationZero2OneId != null && model.AggregationZero2OneId.HasValue)
                {
                    dc.AggregationZero2OneId = model.AggregationZero2OneId.Value;
                }
                if (model.AggregationZero2ManyIds != null)
                {
                    // The id collections are copied whenever the field object exists, with no
                    // HasValue check, unlike the single ids.
                    dc.AggregationZero2ManyIds = SOAAdapter.Transform(model.AggregationZero2ManyIds);
                }
                if (model.AggregationOne2OneId != null && model.AggregationOne2OneId.HasValue)
                {
                    // The second .Value unwraps the field's inner value, while
                    // AggregationZero2OneId above copies its Value as it is.
                    dc.AggregationOne2OneId = model.AggregationOne2OneId.Value.Value;
                }
                if (model.AggregationOne2ManyIds != null)
                {
                    dc.AggregationOne2ManyIds = SOAAdapter.Transform(model.AggregationOne2ManyIds);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ComplexEntityAggregationsId != null && model.ComplexEntityAggregationsId.HasValue)
                {
                    dc.ComplexEntityAggregationsId = model.ComplexEntityAggregationsId.Value;
                }
                // Audit data is added only on the full contract; TransformToCreate does not call
                // this.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null when models is null or has no child nodes, rather than an empty list. Items
        /// keep the child-node order, and HasMoreEntities is not set.
        /// </summary>
        public static CustomListDataContract<AggregateEntityDataContract> Transform(NodeBase<AggregateEntityModelValueNode> models)
        {
            CustomListDataContract<AggregateEntityDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<AggregateEntityDataContract>();
                dc.Items = new CustomList<AggregateEntityDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dc.Items.Add(Transform(model.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Copies the same fields as the full Transform but produces a create contract and adds no
        /// audit data.
        /// </summary>
        public static AggregateEntityCreateDataContract TransformToCreate(AggregateEntityModel model)
        {
            AggregateEntityCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AggregateEntityCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.AggregationZero2OneId != null && model.AggregationZero2OneId.HasValue)
                {
                    dc.AggregationZero2OneId = model.AggregationZero2OneId.Value;
                }
                if (model.AggregationZero2ManyIds != null)
                {
                    dc.AggregationZero2ManyIds = SOAAdapter.Transform(model.AggregationZero2ManyIds);
                }
                if (model.AggregationOne2OneId != null && model.AggregationOne2OneId.HasValue)
                {
                    dc.AggregationOne2OneId = model.AggregationOne2OneId.Value.Value;
                }
                if (model.AggregationOne2ManyIds != null)
                {
                    dc.AggregationOne2ManyIds = SOAAdapter.Transform(model.AggregationOne2ManyIds);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ComplexEntityAggregationsId != null && model.ComplexEntityAggregationsId.HasValue)
                {
                    dc.ComplexEntityAggregationsId = model.ComplexEntityAggregationsId.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the full-contract list overload: null for a missing or childless node, otherwise
        /// one create contract per child, in order.
        /// </summary>
        public static CustomListDataContract<AggregateEntityCreateDataContract> TransformToCreate(NodeBase<AggregateEntityModelValueNode> models)
        {
            CustomListDataContract<AggregateEntityCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<AggregateEntityCreateDataContract>();
                dc.Items = new CustomList<AggregateEntityCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dc;
        }
    }
}
