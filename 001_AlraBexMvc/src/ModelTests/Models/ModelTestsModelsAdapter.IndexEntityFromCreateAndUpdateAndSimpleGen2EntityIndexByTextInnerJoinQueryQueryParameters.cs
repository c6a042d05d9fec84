/*
 * Converts between service data contracts and MVC models for index entities and text-search query
 * parameters. Create and update contracts are copied into IndexEntityModel objects field by field,
 * and the list overloads merge contract lists into a NodeBase tree, matching entries by
 * InternalUID so existing models are updated in place and unknown ones are appended.
 * Query-parameter models are turned into contracts, singly or as a list, and one overload loads
 * such a contract back into a model. Nested compositions are handed to another Transform overload,
 * chosen by the types of the nested values.
 */
using AlraBex.Mvc.ModelTests.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.ModelTests.Models {
    public static partial class ModelTestsModelsAdapter {
        
        /// <summary>
        /// Loads an update contract into a model, creating the model when null is passed; a null
        /// contract returns the given model untouched, which may itself be null. After each field's
        /// Value is set, OriginalValue is set to the same value, so Value and OriginalValue match
        /// once the load is done.
        /// </summary>
        public static IndexEntityModel Transform(IndexEntityModel model, AlraBex.Services.Contracts.ModelTests.IndexEntityUpdateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new IndexEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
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
                // Multilingual text is applied one culture at a time; cultures that do not appear
                // in the contract are not touched by this loop, so merging into an existing model
                // keeps them.
                if (dc.MultiLangAtt != null && dc.MultiLangAtt != null) {
                    foreach (MultiLanguageDataContractValue<string> item in dc.MultiLangAtt) {
                        model.MultiLangAtt.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                // A null nested composition in the contract leaves the model's current nested
                // value and its OriginalValue as they were.
                if (dc.SimpleCompositionOne2Many != null) {
                    model.SimpleCompositionOne2Many.Value = Transform(model.SimpleCompositionOne2Many.Value, dc.SimpleCompositionOne2Many);
                    model.SimpleCompositionOne2Many.OriginalValue = model.SimpleCompositionOne2Many.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Only the update contract carries VersionNumber; the create overload below never
                // sets it.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
            // EndOfGet_IndexEntityUpdateModel
        }
        
        /// <summary>
        /// Merges a page of update contracts into a node list. A null or empty contract list
        /// returns the list unchanged, even when it is null, and HasMoreChildNodes keeps its old
        /// value. Otherwise a missing list is created and HasMoreChildNodes is copied from
        /// HasMoreEntities.
        /// </summary>
        public static NodeBase<IndexEntityModelValueNode> Transform(NodeBase<IndexEntityModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.ModelTests.IndexEntityUpdateDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<IndexEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child nodes by InternalUID; ToDictionary throws if two
                // existing nodes already share an InternalUID.
                Dictionary<Guid, IndexEntityModel> models = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                IndexEntityModel m;
                foreach (AlraBex.Services.Contracts.ModelTests.IndexEntityUpdateDataContract dc in dcs.Items) {
                    // Example: a list holding A and contracts for A and B updates A's model in
                    // place and appends B at the end. Because new models are added to the
                    // dictionary, a second contract with the same InternalUID in one page updates
                    // the model made for the first.
                    if ((models.ContainsKey(dc.InternalUID) == false)) {
                        m = Transform(null, dc);
                        list.AddChildNode(new IndexEntityModelValueNode(m));
                        models.Add(dc.InternalUID, m);
                    }
                    else {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
            // EndOfGet_IndexEntitys
        }
        
        /// <summary>
        /// Same field copy as the update overload, including the OriginalValue baseline, but with
        /// no VersionNumber.
        /// </summary>
        public static IndexEntityModel Transform(IndexEntityModel model, AlraBex.Services.Contracts.ModelTests.IndexEntityCreateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new IndexEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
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
                if (dc.MultiLangAtt != null && dc.MultiLangAtt != null) {
                    foreach (MultiLanguageDataContractValue<string> item in dc.MultiLangAtt) {
                        model.MultiLangAtt.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                if (dc.SimpleCompositionOne2Many != null) {
                    model.SimpleCompositionOne2Many.Value = Transform(model.SimpleCompositionOne2Many.Value, dc.SimpleCompositionOne2Many);
                    model.SimpleCompositionOne2Many.OriginalValue = model.SimpleCompositionOne2Many.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
            // EndOfGet_IndexEntityCreateModel
        }
        
        /// <summary>
        /// Same merge as the update list overload: a null or empty contract list returns the list
        /// untouched, existing entries are matched by InternalUID, and new ones are appended.
        /// </summary>
        public static NodeBase<IndexEntityModelValueNode> Transform(NodeBase<IndexEntityModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.ModelTests.IndexEntityCreateDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<IndexEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, IndexEntityModel> models = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                IndexEntityModel m;
                foreach (AlraBex.Services.Contracts.ModelTests.IndexEntityCreateDataContract dc in dcs.Items) {
                    if ((models.ContainsKey(dc.InternalUID) == false)) {
                        m = Transform(null, dc);
                        list.AddChildNode(new IndexEntityModelValueNode(m));
                        models.Add(dc.InternalUID, m);
                    }
                    else {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
            // EndOfGet_IndexEntitys
        }
        
        /// <summary>
        /// Builds a query-parameter contract from a model; a null model gives a null contract.
        /// </summary>
        public static AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract Transform(SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel model) {
            AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract dc;
            dc = null;
            if ((model != null)) {
                dc = new AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract();
                if ((model != null)) {
                    dc.InternalUID = model.InternalUID;
                }
                // A field is copied only when its wrapper exists and HasValue is true; otherwise
                // the contract field keeps the default it got from the constructor.
                if (((model.SearchText != null) 
                            && model.SearchText.HasValue)) {
                    dc.SearchText = model.SearchText.Value;
                }
                if (((model.AllWords2Search != null) 
                            && model.AllWords2Search.HasValue)) {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
            }
            return dc;
            // EndOf_Transform_SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel
        }
        
        /// <summary>
        /// Converts every child node into a contract, in child order. A null model list, or one
        /// without child nodes, returns null rather than an empty contract list. HasMoreEntities is
        /// not set here.
        /// </summary>
        public static CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract> Transform(NodeBase<SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModelValueNode> models) {
            CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract> dcs;
            dcs = null;
            if (((models != null) 
                        && models.HasChildNodes)) {
                dcs = new CustomListDataContract<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract>();
                dcs.Items = new CustomList<AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract>();
                foreach (SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModelValueNode node in models.ChildNodes) {
                    // A child whose Value is null gets a null entry in Items, because the
                    // single-model overload returns null for it.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
            // EndOfTransform_SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel
        }
        
        /// <summary>
        /// Loads a query-parameter contract back into a model, creating one when null is passed; a
        /// null contract returns the given model as is.
        /// </summary>
        public static SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel Transform(SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel model, AlraBex.Services.Contracts.ModelTests.SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // Null contract fields are skipped, so the model keeps its earlier Value and
                // OriginalValue for them; non-null values become both Value and OriginalValue.
                if ((dc.SearchText != null)) {
                    model.SearchText.Value = dc.SearchText;
                    model.SearchText.OriginalValue = model.SearchText.Value;
                }
                if ((dc.AllWords2Search != null)) {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
            // EndOf_Transform_SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel
        }
    }
}
