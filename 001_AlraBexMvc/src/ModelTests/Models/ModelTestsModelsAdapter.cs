/*
 * Converts tree-model entity values into service data contracts for the ModelTests service. The
 * single-entity Transform copies each set attribute of a SimpleEntityModel onto a new
 * SimpleEntityDataContract, then adds audit data. The list overload walks a node's children and
 * runs each child's value through the single-entity Transform.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise each attribute is copied only when its node
        /// exists and HasValue is true, so unset attributes keep the contract's defaults.
        /// </summary>
        public static SimpleEntityDataContract Transform(SimpleEntityModel model)
        {
            SimpleEntityDataContract data = null;

            if (model != null)
            {
                data = new SimpleEntityDataContract();

                if (model != null)
                    data.InternalUID = model.InternalUID;

                if (model.TextAtt != null && model.TextAtt.HasValue)
                    data.TextAtt = model.TextAtt.Value;

                // Integer, decimal, boolean, enum and date nodes need a second .Value to reach the
                // raw value, while the text, id-reference and language nodes read .Value once.
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                    data.IntegerAtt = model.IntegerAtt.Value.Value;

                if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
                    data.DecimalAtt = model.DecimalAtt.Value.Value;

                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                    data.BooleanAtt = model.BooleanAtt.Value.Value;

                if (model.EnumAtt != null && model.EnumAtt.HasValue)
                    data.EnumAtt = model.EnumAtt.Value.Value;

                if (model.DateAtt != null && model.DateAtt.HasValue)
                    data.DateAtt = model.DateAtt.Value.Value;

                // Each localized entry becomes one language/value pair; a node that has a value
                // but yields no entries from GetAllValues still leaves an empty collection rather
                // than null.
                if (model.MultiLangAtt != null && model.MultiLangAtt.HasValue)
                {
                    data.MultiLangAtt = new MultiLanguageDataContractValueCollection<string>();
                    foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode localizedValue in model.MultiLangAtt.GetAllValues())
                    {
                        data.MultiLangAtt.Add(new MultiLanguageDataContractValue<string>() { Language = localizedValue.Language, Value = localizedValue.Value });
                    }
                }

                // The composition is passed to TransformToCUDList whenever the node exists, with
                // no HasValue check, unlike the scalar attributes.
                if (model.SimpleCompositionOne2Many != null)
                    data.SimpleCompositionOne2Many = TransformToCUDList(model.SimpleCompositionOne2Many);

                if (model.Id != null && model.Id.HasValue)
                    data.Id = model.Id.Value.Value;

                // These parent-reference ids link the entity to its owning composition and are
                // each copied independently, so several may be set on one contract.
                if (model.SimpleEntitySimpleCompositionOne2ManyId != null && model.SimpleEntitySimpleCompositionOne2ManyId.HasValue)
                    data.SimpleEntitySimpleCompositionOne2ManyId = model.SimpleEntitySimpleCompositionOne2ManyId.Value;

                if (model.CompositeEntityCompositionZero2OneId != null && model.CompositeEntityCompositionZero2OneId.HasValue)
                    data.CompositeEntityCompositionZero2OneId = model.CompositeEntityCompositionZero2OneId.Value;

                if (model.CompositeEntityCompositionZero2ManyId != null && model.CompositeEntityCompositionZero2ManyId.HasValue)
                    data.CompositeEntityCompositionZero2ManyId = model.CompositeEntityCompositionZero2ManyId.Value;

                if (model.CompositeEntityCompositionOne2OneId != null && model.CompositeEntityCompositionOne2OneId.HasValue)
                    data.CompositeEntityCompositionOne2OneId = model.CompositeEntityCompositionOne2OneId.Value;

                if (model.CompositeEntityCompositionOne2ManyId != null && model.CompositeEntityCompositionOne2ManyId.HasValue)
                    data.CompositeEntityCompositionOne2ManyId = model.CompositeEntityCompositionOne2ManyId.Value;

                if (model.IndexEntitySimpleCompositionOne2ManyId != null && model.IndexEntitySimpleCompositionOne2ManyId.HasValue)
                    data.IndexEntitySimpleCompositionOne2ManyId = model.IndexEntitySimpleCompositionOne2ManyId.Value;

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    data.DefaultLanguage = model.DefaultLanguage.Value;

                // Audit data is filled after all attributes have been copied onto the contract.
                ModelHelper.FillAuditData(data, model);
            }

            return data;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes; for example,
        /// three children give three items in the order ChildNodes enumerates them.
        /// </summary>
        public static CustomListDataContract<SimpleEntityDataContract> Transform(NodeBase<SimpleEntityModelValueNode> models)
        {
            CustomListDataContract<SimpleEntityDataContract> data = null;

            if (models != null && models.HasChildNodes)
            {
                data = new CustomListDataContract<SimpleEntityDataContract>();
                // Items must be created before the loop adds to it.
                data.Items = new CustomList<SimpleEntityDataContract>();
                foreach (SimpleEntityModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, since the single-entity
                    // Transform returns null for it.
                    data.Items.Add(Transform(model.Value));
                }
            }
            return data;
        }
    }
}
