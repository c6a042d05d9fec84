/*
 * Maps service data contracts for the simple entity onto web models, either one at a time or as a
 * merged node list. The single-item Transform fills a model, creating one when none is passed, and
 * sets each field's Value and OriginalValue to the same data so the model starts out unchanged.
 * The list Transform matches contracts to existing nodes by InternalUID: it updates matched models
 * in place and appends new nodes for the rest. A null contract, or a null or empty list, returns
 * the input unchanged.
 */
namespace AlraBex.Mvc.ModelTests.Models
{
    using AlraBex.Mvc;

    using AlraBex.Services.Contracts.ModelTests;

    using System.Linq;

    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Helper for transforming core services - Model to be able to provide it directly to web
    /// </summary>
    public static partial class ModelTestsModelsAdapter
    {
        /// <summary>
        /// Fills a web model from a service data contract, creating the model when none is given.
        /// </summary>
        public static SimpleEntityModel Transform(SimpleEntityModel model, SimpleEntityDataContract dc)
        {
            // With a null contract the passed model, possibly null, is returned untouched.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SimpleEntityModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is copied from Value for every field, so a freshly loaded model
                // compares as unchanged.
                model.Id.OriginalValue = model.Id.Value;
                model.TextAtt.Value = dc.TextAtt;
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                model.IntegerAtt.Value = dc.IntegerAtt;
                model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
                model.DecimalAtt.Value = dc.DecimalAtt;
                model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
                model.BooleanAtt.Value = dc.BooleanAtt;
                model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
                model.EnumAtt.Value = dc.EnumAtt;
                model.EnumAtt.OriginalValue = model.EnumAtt.Value;
                model.DateAtt.Value = dc.DateAtt;
                model.DateAtt.OriginalValue = model.DateAtt.Value;

                if (dc.MultiLangAtt != null
                 && dc.MultiLangAtt != null)
                {
                    foreach (var item in dc.MultiLangAtt)
                    {
                        // One call per language entry in the contract; the model's other languages
                        // are not cleared here.
                        model.MultiLangAtt.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                if (dc.SimpleCompositionOne2Many != null)
                {
                    // Calls the Transform overload that matches the nested contract's type,
                    // filling the existing nested value instead of replacing it.
                    model.SimpleCompositionOne2Many.Value = Transform(model.SimpleCompositionOne2Many.Value, dc.SimpleCompositionOne2Many);
                    model.SimpleCompositionOne2Many.OriginalValue = model.SimpleCompositionOne2Many.Value;
                }

                // The foreign-key ids are only copied when the contract has a value, so a null id
                // leaves the model's current id and OriginalValue as they were.
                if (dc.SimpleEntitySimpleCompositionOne2ManyId.HasValue)
                {
                    model.SimpleEntitySimpleCompositionOne2ManyId.Value = dc.SimpleEntitySimpleCompositionOne2ManyId;
                    model.SimpleEntitySimpleCompositionOne2ManyId.OriginalValue = model.SimpleEntitySimpleCompositionOne2ManyId.Value;
                }

                if (dc.CompositeEntityCompositionZero2OneId.HasValue)
                {
                    model.CompositeEntityCompositionZero2OneId.Value = dc.CompositeEntityCompositionZero2OneId;
                    model.CompositeEntityCompositionZero2OneId.OriginalValue = model.CompositeEntityCompositionZero2OneId.Value;
                }

                if (dc.CompositeEntityCompositionZero2ManyId.HasValue)
                {
                    model.CompositeEntityCompositionZero2ManyId.Value = dc.CompositeEntityCompositionZero2ManyId;
                    model.CompositeEntityCompositionZero2ManyId.OriginalValue = model.CompositeEntityCompositionZero2ManyId.Value;
                }

                if (dc.CompositeEntityCompositionOne2OneId.HasValue)
                {
                    model.CompositeEntityCompositionOne2OneId.Value = dc.CompositeEntityCompositionOne2OneId;
                    model.CompositeEntityCompositionOne2OneId.OriginalValue = model.CompositeEntityCompositionOne2OneId.Value;
                }

                if (dc.CompositeEntityCompositionOne2ManyId.HasValue)
                {
                    model.CompositeEntityCompositionOne2ManyId.Value = dc.CompositeEntityCompositionOne2ManyId;
                    model.CompositeEntityCompositionOne2ManyId.OriginalValue = model.CompositeEntityCompositionOne2ManyId.Value;
                }

                if (dc.IndexEntitySimpleCompositionOne2ManyId.HasValue)
                {
                    model.IndexEntitySimpleCompositionOne2ManyId.Value = dc.IndexEntitySimpleCompositionOne2ManyId;
                    model.IndexEntitySimpleCompositionOne2ManyId.OriginalValue = model.IndexEntitySimpleCompositionOne2ManyId.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit fields are filled by the shared helper after all entity fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a list of service data contracts into a node list of web models.
        /// </summary>
        public static NodeBase<SimpleEntityModelValueNode> Transform(NodeBase<SimpleEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<SimpleEntityDataContract> dcs)
        {
            // A null or empty list returns the given list as is, and HasMoreChildNodes is left
            // unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SimpleEntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing nodes by InternalUID; ToDictionary throws if two existing
                // nodes share an InternalUID, and every node value must cast to SimpleEntityModel.
                var modelNodeDict = list.ToDictionary(o => ((SimpleEntityModel)o.Value).InternalUID, o => (SimpleEntityModel)o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!modelNodeDict.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new SimpleEntityModelValueNode(model));
                        // Recording the new model lets a repeated InternalUID later in the same
                        // contract list update that model instead of adding a second node.
                        // Example: the list holds A and the contracts are A, B, B; A is updated, B
                        // is added once, and the second B updates it.
                        modelNodeDict.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // Matched models are refilled in place, so their node positions in the
                        // list stay the same.
                        Transform(modelNodeDict[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
    }
}
