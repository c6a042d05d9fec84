/*
 * Converts an MVC tree model of a simple entity into the service data contracts used to create or
 * update it, either one at a time or for every child of a model node. The single-entity converters
 * read each attribute's value node and copy it only when the node exists and reports a value, so
 * absent attributes keep the contract's defaults. Multi-language text is rebuilt as a new
 * collection of language and value pairs, and the nested composition list is handed to
 * TransformToCUDList. The list converters call the single-entity converter once for each child
 * node. The create and update paths match except that the update path also carries the version
 * number.
 */
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using System.Linq.Expressions;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
        
        /// <summary>
        /// Builds a create contract from one model; a null model yields null, and otherwise every
        /// attribute with a value is copied across.
        /// </summary>
        public static SimpleEntityCreateDataContract TransformToCreate(SimpleEntityModel model) 
        {
            // Stays null when no model is supplied, so callers must handle a null contract as well
            // as a populated one.
            SimpleEntityCreateDataContract result = null;

            if (model != null)
            {
                result = new SimpleEntityCreateDataContract();

                // InternalUID is copied with no value check, so it reaches the contract even when
                // it is empty or default.
                if (model != null)
                    result.InternalUID = model.InternalUID;
                // Each attribute is copied only when its node exists and HasValue is true;
                // otherwise the contract field keeps its type default, for example 0 for
                // IntegerAtt.
                if (model.TextAtt != null && model.TextAtt.HasValue)
                    result.TextAtt = model.TextAtt.Value;
                // The node's Value is unwrapped a second time here to get the plain number, unlike
                // TextAtt, which is assigned directly.
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                    result.IntegerAtt = model.IntegerAtt.Value.Value;
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
                    result.DecimalAtt = model.DecimalAtt.Value.Value;
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                    result.BooleanAtt = model.BooleanAtt.Value.Value;
                if (model.EnumAtt != null && model.EnumAtt.HasValue)
                    result.EnumAtt = model.EnumAtt.Value.Value;
                if (model.DateAtt != null && model.DateAtt.HasValue)
                    result.DateAtt = model.DateAtt.Value.Value;
                if (model.MultiLangAtt != null && model.MultiLangAtt.HasValue)
                {
                    // A fresh collection is created and filled with one entry per localized value,
                    // so a node holding two languages gives two entries.
                    result.MultiLangAtt = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode val in model.MultiLangAtt.GetAllValues())
                    {
                        result.MultiLangAtt.Add(new MultiLanguageDataContractValue<string>() { Language = val.Language, Value = val.Value });
                    }
                }
                // Only a null check guards the composition, with no HasValue test; the contract
                // field holds whatever TransformToCUDList returns.
                if (model.SimpleCompositionOne2Many != null)            
                    result.SimpleCompositionOne2Many = TransformToCUDList(model.SimpleCompositionOne2Many);                
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                // The parent reference ids are assigned from a single Value, without the second
                // unwrap used for Id.
                if (model.SimpleEntitySimpleCompositionOne2ManyId != null && model.SimpleEntitySimpleCompositionOne2ManyId.HasValue)
                    result.SimpleEntitySimpleCompositionOne2ManyId = model.SimpleEntitySimpleCompositionOne2ManyId.Value;
                if (model.CompositeEntityCompositionZero2OneId != null && model.CompositeEntityCompositionZero2OneId.HasValue)
                    result.CompositeEntityCompositionZero2OneId = model.CompositeEntityCompositionZero2OneId.Value;
                if (model.CompositeEntityCompositionZero2ManyId != null && model.CompositeEntityCompositionZero2ManyId.HasValue)
                    result.CompositeEntityCompositionZero2ManyId = model.CompositeEntityCompositionZero2ManyId.Value;
                if (model.CompositeEntityCompositionOne2OneId != null && model.CompositeEntityCompositionOne2OneId.HasValue)
                    result.CompositeEntityCompositionOne2OneId = model.CompositeEntityCompositionOne2OneId.Value;
                if (model.CompositeEntityCompositionOne2ManyId != null && model.CompositeEntityCompositionOne2ManyId.HasValue)
                    result.CompositeEntityCompositionOne2ManyId = model.CompositeEntityCompositionOne2ManyId.Value;
                if (model.IndexEntitySimpleCompositionOne2ManyId != null && model.IndexEntitySimpleCompositionOne2ManyId.HasValue)
                    result.IndexEntitySimpleCompositionOne2ManyId = model.IndexEntitySimpleCompositionOne2ManyId.Value;
                // DefaultLanguage is copied only when present; the create contract carries no
                // version number.
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    result.DefaultLanguage = model.DefaultLanguage.Value;
            }

            return result;
        }

        /// <summary>
        /// Converts every child of a model node into a create contract and wraps them in a list
        /// contract.
        /// </summary>
        public static CustomListDataContract<SimpleEntityCreateDataContract> TransformToCreate(NodeBase<SimpleEntityModelValueNode> models) 
        {
            CustomListDataContract<SimpleEntityCreateDataContract> result = null;

            // A null node or a node with no children gives null rather than an empty list, so
            // callers cannot rely on Items existing.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SimpleEntityCreateDataContract>();
                result.Items = new CustomList<SimpleEntityCreateDataContract>();
                foreach(SimpleEntityModelValueNode child in models.ChildNodes)
                {
                    // Items follow the order of ChildNodes; a child whose Value is null adds a
                    // null entry, since the single converter returns null for it. Three children
                    // give three items.
                    result.Items.Add(TransformToCreate(child.Value));
                }
            }
            
            return result;
        }        
        /// <summary>
        /// Builds an update contract with the same rules as TransformToCreate, plus the version
        /// number.
        /// </summary>
        public static SimpleEntityUpdateDataContract TransformToUpdate(SimpleEntityModel model) 
        {
            // Stays null when no model is supplied.
            SimpleEntityUpdateDataContract result = null;

            if (model != null)
            {
                result = new SimpleEntityUpdateDataContract();

                // InternalUID is copied unconditionally, as in the create path.
                if (model != null)
                    result.InternalUID = model.InternalUID;
                // Attributes without a value node or without a value leave the contract default in
                // place.
                if (model.TextAtt != null && model.TextAtt.HasValue)
                    result.TextAtt = model.TextAtt.Value;
                if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
                    result.IntegerAtt = model.IntegerAtt.Value.Value;
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
                    result.DecimalAtt = model.DecimalAtt.Value.Value;
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                    result.BooleanAtt = model.BooleanAtt.Value.Value;
                if (model.EnumAtt != null && model.EnumAtt.HasValue)
                    result.EnumAtt = model.EnumAtt.Value.Value;
                if (model.DateAtt != null && model.DateAtt.HasValue)
                    result.DateAtt = model.DateAtt.Value.Value;
                if (model.MultiLangAtt != null && model.MultiLangAtt.HasValue)
                {
                    // The localized values are copied into a new collection, one language and
                    // value pair each.
                    result.MultiLangAtt = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode val in model.MultiLangAtt.GetAllValues())
                    {
                        result.MultiLangAtt.Add(new MultiLanguageDataContractValue<string>() { Language = val.Language, Value = val.Value });
                    }
                }
                // The composition is converted whenever the node exists, whether or not it holds
                // children.
                if (model.SimpleCompositionOne2Many != null)            
                    result.SimpleCompositionOne2Many = TransformToCUDList(model.SimpleCompositionOne2Many);                
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.SimpleEntitySimpleCompositionOne2ManyId != null && model.SimpleEntitySimpleCompositionOne2ManyId.HasValue)
                    result.SimpleEntitySimpleCompositionOne2ManyId = model.SimpleEntitySimpleCompositionOne2ManyId.Value;
                if (model.CompositeEntityCompositionZero2OneId != null && model.CompositeEntityCompositionZero2OneId.HasValue)
                    result.CompositeEntityCompositionZero2OneId = model.CompositeEntityCompositionZero2OneId.Value;
                if (model.CompositeEntityCompositionZero2ManyId != null && model.CompositeEntityCompositionZero2ManyId.HasValue)
                    result.CompositeEntityCompositionZero2ManyId = model.CompositeEntityCompositionZero2ManyId.Value;
                if (model.CompositeEntityCompositionOne2OneId != null && model.CompositeEntityCompositionOne2OneId.HasValue)
                    result.CompositeEntityCompositionOne2OneId = model.CompositeEntityCompositionOne2OneId.Value;
                if (model.CompositeEntityCompositionOne2ManyId != null && model.CompositeEntityCompositionOne2ManyId.HasValue)
                    result.CompositeEntityCompositionOne2ManyId = model.CompositeEntityCompositionOne2ManyId.Value;
                if (model.IndexEntitySimpleCompositionOne2ManyId != null && model.IndexEntitySimpleCompositionOne2ManyId.HasValue)
                    result.IndexEntitySimpleCompositionOne2ManyId = model.IndexEntitySimpleCompositionOne2ManyId.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                // VersionNumber is the one field the update path adds; it is copied only when
                // present and is otherwise left at its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }

            return result;
        }

        /// <summary>
        /// Converts every child of a model node into an update contract inside a list contract.
        /// </summary>
        public static CustomListDataContract<SimpleEntityUpdateDataContract> TransformToUpdate(NodeBase<SimpleEntityModelValueNode> models) 
        {
            CustomListDataContract<SimpleEntityUpdateDataContract> result = null;

            // Returns null for a missing or childless node, as the create overload does.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SimpleEntityUpdateDataContract>();
                result.Items = new CustomList<SimpleEntityUpdateDataContract>();
                foreach(SimpleEntityModelValueNode child in models.ChildNodes)
                {
                    // Each child's Value goes through the single update converter, and the items
                    // keep the child order.
                    result.Items.Add(TransformToUpdate(child.Value));
                }
            }
            
            return result;
        }        
    }
}
