/*
 * Converts a SimpleGen2EntityModel, whose attributes are held in value nodes, into two service
 * contract shapes: an AttGrp3 contract carrying a subset of attributes and a Create contract
 * carrying the full set. List overloads turn a NodeBase's child nodes into a
 * CustomListDataContract by calling the single-model overload once per child. Each attribute is
 * copied only when its node exists and HasValue is true, so unset attributes keep the contract's
 * defaults. Compositions are converted by calls to Transform, TransformToAttGrp3 and
 * TransformToCUDList.
 */
using AlraBex.Services.Contracts.ModelTests;
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
        public static SimpleGen2EntityAttGrp3DataContract TransformToAttGrp3(SimpleGen2EntityModel model)
        {
            // Stays null when model is null, so callers get null back instead of an empty
            // contract.
            SimpleGen2EntityAttGrp3DataContract result = null;
            if (model != null)
            {
                                result = new SimpleGen2EntityAttGrp3DataContract();
                if (model != null)
                result.InternalUID = model.InternalUID;
                // For this and the other attributes that read Value.Value, the node's Value is
                // unwrapped a second time. TextAtt and DefaultLanguage are assigned after a single
                // Value.
                if (model.Id != null && model.Id.HasValue)
                result.Id = model.Id.Value.Value;
                if (model.TextAtt != null && model.TextAtt.HasValue)
                result.TextAtt = model.TextAtt.Value;
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                result.IntegerAtt = model.IntegerAtt.Value.Value;
                // Hands the one-to-many node to the list overload, which calls back into this
                // method for each child. That overload yields null when the node has no children.
                if (model.SimpleCompositionOne2Many != null && model.SimpleCompositionOne2Many.HasValue)
                result.SimpleCompositionOne2Many = TransformToAttGrp3(model.SimpleCompositionOne2Many.Value);
                if (model.SimpleCompositionZero2One != null && model.SimpleCompositionZero2One.HasValue)
                result.SimpleCompositionZero2One = Transform(model.SimpleCompositionZero2One.Value);
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                result.VersionNumber = model.VersionNumber.Value.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                result.DefaultLanguage = model.DefaultLanguage.Value;
            }
            return result;
        }
        
        public static CustomListDataContract<SimpleGen2EntityAttGrp3DataContract> TransformToAttGrp3(NodeBase<SimpleGen2EntityModelValueNode> models)
        {
            // Null is returned both for a null node and for one without child nodes. For example,
            // a node with zero children gives null, not an empty list.
            CustomListDataContract<SimpleGen2EntityAttGrp3DataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SimpleGen2EntityAttGrp3DataContract>();
                result.Items = new CustomList<SimpleGen2EntityAttGrp3DataContract>();
                // Items keep child order. A node with three children yields three items in that
                // order.
                foreach (var model in models.ChildNodes)
                {
                    // If a child's Value is null, the single overload returns null and that null
                    // is passed to Add.
                    result.Items.Add(TransformToAttGrp3(model.Value));
                }
            }
            return result;
        }
        
        public static SimpleGen2EntityCreateDataContract TransformToCreate(SimpleGen2EntityModel model)
        {
            SimpleGen2EntityCreateDataContract result = null;
            if (model != null)
            {
                                // Unlike the AttGrp3 shape, this contract also carries TextAtt2,
                                // DecimalAtt, BooleanAtt, DateAtt, MultiLangAtt and the two
                                // parent-id attributes.
                                result = new SimpleGen2EntityCreateDataContract();
                if (model != null)
                result.InternalUID = model.InternalUID;
                if (model.TextAtt != null && model.TextAtt.HasValue)
                result.TextAtt = model.TextAtt.Value;
                if (model.TextAtt2 != null && model.TextAtt2.HasValue)
                result.TextAtt2 = model.TextAtt2.Value;
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                result.IntegerAtt = model.IntegerAtt.Value.Value;
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
                result.DecimalAtt = model.DecimalAtt.Value.Value;
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                result.BooleanAtt = model.BooleanAtt.Value.Value;
                if (model.DateAtt != null && model.DateAtt.HasValue)
                result.DateAtt = model.DateAtt.Value.Value;
                if (model.MultiLangAtt != null && model.MultiLangAtt.HasValue)
                {
                    // A new collection is built rather than reusing the model's values, because
                    // the contract needs MultiLanguageDataContractValue entries.
                    result.MultiLangAtt = new MultiLanguageDataContractValueCollection<System.String>();
                    // Copies every language/value pair. A model holding two languages gives two
                    // entries, each with its Language and Value.
                    foreach (var value in model.MultiLangAtt.GetAllValues())
                    {
                        result.MultiLangAtt.Add(new MultiLanguageDataContractValue<System.String>()
                                                    {
                                                        Language = value.Language,
                                                        Value = value.Value,
                                                    });
                    }
                }
                if (model.SimpleCompositionZero2One != null && model.SimpleCompositionZero2One.HasValue)
                result.SimpleCompositionZero2One = Transform(model.SimpleCompositionZero2One.Value);
                // Only null is checked here, not HasValue, because TransformToCUDList receives the
                // whole node and not its Value.
                if (model.SimpleCompositionOne2Many != null)
                result.SimpleCompositionOne2Many = TransformToCUDList(model.SimpleCompositionOne2Many);
                if (model.NonPersistableCompositionOne2Many != null)
                result.NonPersistableCompositionOne2Many = TransformToCUDList(model.NonPersistableCompositionOne2Many);
                if (model.Id != null && model.Id.HasValue)
                result.Id = model.Id.Value.Value;
                if (model.SimpleGen2EntitySimpleCompositionZero2OneId != null && model.SimpleGen2EntitySimpleCompositionZero2OneId.HasValue)
                result.SimpleGen2EntitySimpleCompositionZero2OneId = model.SimpleGen2EntitySimpleCompositionZero2OneId.Value;
                if (model.SimpleGen2EntitySimpleCompositionOne2ManyId != null && model.SimpleGen2EntitySimpleCompositionOne2ManyId.HasValue)
                result.SimpleGen2EntitySimpleCompositionOne2ManyId = model.SimpleGen2EntitySimpleCompositionOne2ManyId.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                result.DefaultLanguage = model.DefaultLanguage.Value;
            }
            return result;
        }
        
        /// <summary>
        /// Create counterpart of the AttGrp3 list overload. It returns null for a null or childless
        /// node and otherwise one Create contract per child node.
        /// </summary>
        public static CustomListDataContract<SimpleGen2EntityCreateDataContract> TransformToCreate(NodeBase<SimpleGen2EntityModelValueNode> models)
        {
            CustomListDataContract<SimpleGen2EntityCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SimpleGen2EntityCreateDataContract>();
                result.Items = new CustomList<SimpleGen2EntityCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(model.Value));
                }
            }
            return result;
        }
    }
}
