/*
 * Turns create data contracts into MVC models: one contract into a SimpleEntityModel, and a
 * contract list into a tree node of SimpleEntityModelValueNode children. The single-item Transform
 * writes each field's Value and then sets OriginalValue to match, so a freshly loaded model shows
 * no pending edits. The list Transform matches incoming contracts to existing children by
 * InternalUID, updating matches in place and appending nodes for new ones, and it calls the
 * single-item Transform for each contract.
 */
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Services.Contracts.ModelTests.Generated;


namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
        /// <summary>
        /// Fills the given model, or a new one when model is null, from dc; when dc is null the
        /// model is returned untouched, which may be null.
        /// </summary>
        public static SimpleEntityModel Transform(SimpleEntityModel model, SimpleEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SimpleEntityModel();
                }

			    // InternalUID is the key the list overload uses to match contracts to models it
			    // already holds.
			    model.InternalUID = dc.InternalUID;

			    model.Id.Value = dc.Id;
				// OriginalValue is set equal to Value so the contract's data becomes the unchanged
				// baseline for this field.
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


				// Each language entry goes through SetValueFromCulture; this loop leaves languages
				// missing from the contract as they were, and sets no OriginalValue.
				if (dc.MultiLangAtt != null && dc.MultiLangAtt != null)
                {
                    foreach (MultiLanguageDataContractValue<string> multiLanguageValue in dc.MultiLangAtt)
                    {
                        model.MultiLangAtt.SetValueFromCulture(multiLanguageValue.Language, multiLanguageValue.Value);
                    }
                }


                // The nested composition goes through another Transform overload, reusing the
                // current value; a null contract value leaves the existing one in place.
                if (dc.SimpleCompositionOne2Many != null)
                {
                    model.SimpleCompositionOne2Many.Value = Transform(model.SimpleCompositionOne2Many.Value, dc.SimpleCompositionOne2Many);
					model.SimpleCompositionOne2Many.OriginalValue = model.SimpleCompositionOne2Many.Value;
				}


                // The id fields are overwritten only when the contract holds one, so a null id
                // keeps the model's current value.
                if (dc.SimpleEntitySimpleCompositionOne2ManyId != null)
                {
					model.SimpleEntitySimpleCompositionOne2ManyId.Value = dc.SimpleEntitySimpleCompositionOne2ManyId;
					model.SimpleEntitySimpleCompositionOne2ManyId.OriginalValue = model.SimpleEntitySimpleCompositionOne2ManyId.Value;
				}


                if (dc.CompositeEntityCompositionZero2OneId != null)
                {
					model.CompositeEntityCompositionZero2OneId.Value = dc.CompositeEntityCompositionZero2OneId;
					model.CompositeEntityCompositionZero2OneId.OriginalValue = model.CompositeEntityCompositionZero2OneId.Value;
				}


                if (dc.CompositeEntityCompositionZero2ManyId != null)
                {
					model.CompositeEntityCompositionZero2ManyId.Value = dc.CompositeEntityCompositionZero2ManyId;
					model.CompositeEntityCompositionZero2ManyId.OriginalValue = model.CompositeEntityCompositionZero2ManyId.Value;
				}


                if (dc.CompositeEntityCompositionOne2OneId != null)
                {
					model.CompositeEntityCompositionOne2OneId.Value = dc.CompositeEntityCompositionOne2OneId;
					model.CompositeEntityCompositionOne2OneId.OriginalValue = model.CompositeEntityCompositionOne2OneId.Value;
				}


                if (dc.CompositeEntityCompositionOne2ManyId != null)
                {
					model.CompositeEntityCompositionOne2ManyId.Value = dc.CompositeEntityCompositionOne2ManyId;
					model.CompositeEntityCompositionOne2ManyId.OriginalValue = model.CompositeEntityCompositionOne2ManyId.Value;
				}


                if (dc.IndexEntitySimpleCompositionOne2ManyId != null)
                {
					model.IndexEntitySimpleCompositionOne2ManyId.Value = dc.IndexEntitySimpleCompositionOne2ManyId;
					model.IndexEntitySimpleCompositionOne2ManyId.OriginalValue = model.IndexEntitySimpleCompositionOne2ManyId.Value;
				}


				// Unlike the id fields, DefaultLanguage is copied even when null.
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}
            return model;
        }

        /// <summary>
        /// A null or empty contract list returns list as given, possibly null, and leaves
        /// HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<SimpleEntityModelValueNode> Transform(NodeBase<SimpleEntityModelValueNode> list, CustomListDataContract<SimpleEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SimpleEntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // A null model here makes the single-item Transform create a new one.
                    var m = !existingModels.ContainsKey(dc.InternalUID) ? null : existingModels[dc.InternalUID];
                    m = Transform(m, dc);
                    // Adding to existingModels makes a repeated UID update the model it already
                    // added. For example, with existing child B and contracts A, B, A, B is
                    // updated, one node is added for A, and the second A updates that node;
                    // children not named in the contracts are kept.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        list.AddChildNode(new SimpleEntityModelValueNode(m));
                        existingModels.Add(dc.InternalUID, m);
                    }
                }
            }

            return list;
        }
	}
}
