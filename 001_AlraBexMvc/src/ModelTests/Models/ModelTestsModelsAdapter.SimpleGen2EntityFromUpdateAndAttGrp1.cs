/*
 * Merges service data contracts into the MVC SimpleGen2EntityModel tree. The single-entity
 * Transform overloads copy each contract field into a property's Value and then set OriginalValue
 * to the same value, so freshly loaded data reads as unmodified. The full update contract fills
 * every attribute, culture values and nested compositions, while the AttGrp1 contract touches only
 * a few fields and leaves the rest of an existing model as it was. The list overloads merge a
 * batch of contracts into a NodeBase by InternalUID, updating models already present and appending
 * new ones, and both kinds create the target object when passed null.
 */
using System.Linq;
using AlraBex.Services.Contracts.ModelTests;
using AlraBex.Services.Contracts.ModelTests.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.ModelTests.Models {
    public static partial class ModelTestsModelsAdapter {

        /// <summary>
        /// Returns the given model untouched, possibly null, when dc is null; otherwise it fills
        /// the model, creating one if needed, and returns that same instance.
        /// </summary>
        public static SimpleGen2EntityModel Transform(SimpleGen2EntityModel model, SimpleGen2EntityUpdateDataContract dc) {
          if(dc != null) {
                if(model == null)
                    model = new SimpleGen2EntityModel();
               
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;	
			    // Setting OriginalValue right after Value makes the loaded value the baseline, so
			    // the property does not count as edited; the same pair repeats for every field
			    // below.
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
                    if(dc.MultiLangAtt != null && dc.MultiLangAtt != null) {
                        foreach(var dcMultiLangAtt in dc.MultiLangAtt) {
                            // Each entry supplies one language and its text; cultures absent from
                            // dc keep whatever the model already held.
                            model.MultiLangAtt.SetValueFromCulture(dcMultiLangAtt.Language, dcMultiLangAtt.Value);
                        }
                    }

                    if(dc.SimpleCompositionZero2One != null) {
				// Passes the current nested value so an existing child is updated in place rather
				// than replaced; skipped when the contract carries no child, so earlier data
				// survives.
				model.SimpleCompositionZero2One.Value = Transform(model.SimpleCompositionZero2One.Value, dc.SimpleCompositionZero2One);
				model.SimpleCompositionZero2One.OriginalValue = model.SimpleCompositionZero2One.Value;
                    }
                    if(dc.SimpleCompositionOne2Many != null) {
				model.SimpleCompositionOne2Many.Value = Transform(model.SimpleCompositionOne2Many.Value, dc.SimpleCompositionOne2Many);
				model.SimpleCompositionOne2Many.OriginalValue = model.SimpleCompositionOne2Many.Value;
                    }				model.NonPersistableCompositionOne2Many.Value = Transform(model.NonPersistableCompositionOne2Many.Value, dc.NonPersistableCompositionOne2Many);
				model.NonPersistableCompositionOne2Many.OriginalValue = model.NonPersistableCompositionOne2Many.Value;	{
					var dcSimpleGen2EntitySimpleCompositionZero2OneId = dc.SimpleGen2EntitySimpleCompositionZero2OneId;
					// Ids are copied only when present, so a null id in the contract does not
					// clear an id the model already has.
					if(dcSimpleGen2EntitySimpleCompositionZero2OneId.HasValue) { 
					model.SimpleGen2EntitySimpleCompositionZero2OneId.Value = dc.SimpleGen2EntitySimpleCompositionZero2OneId;	
					model.SimpleGen2EntitySimpleCompositionZero2OneId.OriginalValue = model.SimpleGen2EntitySimpleCompositionZero2OneId.Value;	
					}
					if(dc.SimpleGen2EntitySimpleCompositionOne2ManyId.HasValue) { 
					model.SimpleGen2EntitySimpleCompositionOne2ManyId.Value = dc.SimpleGen2EntitySimpleCompositionOne2ManyId;	
					model.SimpleGen2EntitySimpleCompositionOne2ManyId.OriginalValue = model.SimpleGen2EntitySimpleCompositionOne2ManyId.Value;	
					}
				model.DefaultLanguage.Value = dc.DefaultLanguage;	
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;	
				model.VersionNumber.Value = dc.VersionNumber;	
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;	
				}
				}
            return model;
        }

        public static NodeBase<SimpleGen2EntityModelValueNode> Transform(NodeBase<SimpleGen2EntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<SimpleGen2EntityUpdateDataContract> dcs) {
            // A null or empty batch returns list as given, even null, and leaves HasMoreChildNodes
            // unchanged.
            if(dcs != null && dcs.Count > 0) {
                if(list == null)
                    list = new NodeBase<SimpleGen2EntityModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing children by InternalUID; ToDictionary throws if two existing
                // children share an id.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(var dc in dcs.Items) {
                    if (!dict.ContainsKey(dc.InternalUID)) {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SimpleGen2EntityModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node;
                        // for example, existing A,B with contracts A,C,C gives A updated, C added
                        // once then updated, and B kept.
                        dict.Add(dc.InternalUID, model);
                    }
                    else {
                        // The result is discarded because a non-null model is filled and returned
                        // as the same instance.
                        Transform(dict[dc.InternalUID], dc);
                    }
                    }
                }
            return list;
        }
              
        /// <summary>
        /// Only Id, TextAtt, IntegerAtt, VersionNumber and DefaultLanguage are copied; other
        /// attributes and compositions of an existing model keep their current values.
        /// </summary>
        public static SimpleGen2EntityModel Transform(SimpleGen2EntityModel model, SimpleGen2EntityAttGrp1DataContract dc) {
          if(dc != null) {
                if(model == null)
                    model = new SimpleGen2EntityModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;	
			    model.Id.OriginalValue = model.Id.Value;	
			    model.TextAtt.Value = dc.TextAtt;	
			    model.TextAtt.OriginalValue = model.TextAtt.Value;	
			    model.IntegerAtt.Value = dc.IntegerAtt;	
			    model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;	
				model.VersionNumber.Value = dc.VersionNumber;	
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;	
				model.DefaultLanguage.Value = dc.DefaultLanguage;	
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;	
				}
            return model;
        }

        /// <summary>
        /// Same merge as the update-contract list overload, but each entry goes through the
        /// attribute-group copy, so merged models get only that subset refreshed.
        /// </summary>
        public static NodeBase<SimpleGen2EntityModelValueNode> Transform(NodeBase<SimpleGen2EntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<SimpleGen2EntityAttGrp1DataContract> dcs) {
            if(dcs != null && dcs.Count > 0) {
                if(list == null)
                    list = new NodeBase<SimpleGen2EntityModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(var dc in dcs.Items) {
                    if (!dict.ContainsKey(dc.InternalUID)) {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SimpleGen2EntityModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else {
                        Transform(dict[dc.InternalUID], dc);
                    }
                    }
                }
            return list;
        }
        } //   ModelTestsModelsAdapter
    } //   AlraBex.Mvc.ModelTests.Models
