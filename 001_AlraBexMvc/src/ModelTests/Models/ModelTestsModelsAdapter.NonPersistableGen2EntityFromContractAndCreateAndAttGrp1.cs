/*
 * Maps the service contract types for one entity into its MVC model and into tree nodes holding
 * those models, in three variants: the full contract, an attribute-group contract and a create
 * contract. Each single-item Transform either fills a model passed in or creates one, copying
 * every field it carries into both Value and OriginalValue. Each list Transform reuses the
 * single-item overload for the same contract type, merging items into an existing node list by
 * InternalUID. Only the full-contract overload fills audit data.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.ModelTests;

namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
        /// <summary>
        /// Fills the model from the full contract; a null dc returns the given model untouched, so
        /// a null model with a null dc yields null.
        /// </summary>
        public static NonPersistableGen2EntityModel Transform(NonPersistableGen2EntityModel model,
            NonPersistableGen2EntityDataContract dc)
        {
            if (dc != null)
            {
                // Passing a model updates it in place; the caller then sees the changes on its own
                // reference as well as in the return value.
                if (model == null)
                {
                    model = new NonPersistableGen2EntityModel();
                }

                // Each field is set twice so that Value and OriginalValue match once the call
                // returns, whatever the model held before.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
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

                if (dc.MultiLangAtt != null && dc.MultiLangAtt != null)
                {
                    // Each language/value pair goes through SetValueFromCulture; languages absent
                    // from dc are not cleared, so an existing model keeps its earlier translations
                    // for them.
                    foreach (MultiLanguageDataContractValue<string> multiLanguageDataContractValue in dc.MultiLangAtt)
                    {
                        model.MultiLangAtt.SetValueFromCulture(multiLanguageDataContractValue.Language, multiLanguageDataContractValue.Value);
                    }
                }

                model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.Value =
                    dc.SimpleGen2EntityNonPersistableCompositionOne2ManyId;
                model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.OriginalValue =
                    model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit data is copied only here; the attribute-group and create overloads do not
                // call FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of full contracts into a node list, matching items to existing nodes by
        /// InternalUID rather than by position.
        /// </summary>
        public static NodeBase<NonPersistableGen2EntityModelValueNode> Transform(NodeBase<NonPersistableGen2EntityModelValueNode> list,
            CustomListDataContract<NonPersistableGen2EntityDataContract> dcs)
        {
            // A null or empty dcs returns list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<NonPersistableGen2EntityModelValueNode>();
                }

                // This flag is overwritten from the incoming page on every non-empty call.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the list by their model's InternalUID; ToDictionary
                // throws ArgumentException if two existing nodes share a UID.
                Dictionary< Guid, NonPersistableGen2EntityModel > d = System.Linq.Enumerable.ToDictionary< NonPersistableGen2EntityModelValueNode, Guid, NonPersistableGen2EntityModel >(list, ( NonPersistableGen2EntityModelValueNode o ) => { return o.Value.InternalUID; }, ( NonPersistableGen2EntityModelValueNode o ) => { return o.Value; } );
                NonPersistableGen2EntityModel model;

                foreach (NonPersistableGen2EntityDataContract dc in dcs.Items)
                {
                    // An unknown UID gets a new model and node, and the model is added to the
                    // index, so a later item with the same UID in this page merges into it.
                    // Example: list holds A, page holds A, B, B gives A updated, one node B
                    // appended, then overwritten by the second B.
                    if (!d.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new NonPersistableGen2EntityModelValueNode(model));
                        d.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing nodes are updated in place through their model, so node order
                        // and node count stay the same.
                        Transform(d[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// The attribute-group contract carries only TextAtt, IntegerAtt and DefaultLanguage
        /// besides InternalUID. All other fields of an existing model keep their current values,
        /// and on a new model they stay at their defaults.
        /// </summary>
        public static NonPersistableGen2EntityModel Transform(NonPersistableGen2EntityModel model,
            NonPersistableGen2EntityAttGrp1DataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new NonPersistableGen2EntityModel();
                }

                model.InternalUID = dc.InternalUID;
                model.TextAtt.Value = dc.TextAtt;
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                model.IntegerAtt.Value = dc.IntegerAtt;
                model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID logic as the full-contract list overload, applied to
        /// attribute-group items, so matched nodes only have the three group fields refreshed.
        /// </summary>
        public static NodeBase<NonPersistableGen2EntityModelValueNode> Transform(NodeBase<NonPersistableGen2EntityModelValueNode> list,
            CustomListDataContract<NonPersistableGen2EntityAttGrp1DataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<NonPersistableGen2EntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary< Guid, NonPersistableGen2EntityModel > d = System.Linq.Enumerable.ToDictionary< NonPersistableGen2EntityModelValueNode, Guid, NonPersistableGen2EntityModel >(list, ( NonPersistableGen2EntityModelValueNode o ) => { return o.Value.InternalUID; }, ( NonPersistableGen2EntityModelValueNode o ) => { return o.Value; } );
                NonPersistableGen2EntityModel model;

                foreach (NonPersistableGen2EntityAttGrp1DataContract dc in dcs.Items)
                {
                    if (!d.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new NonPersistableGen2EntityModelValueNode(model));
                        d.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(d[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Copies the same fields as the full-contract overload, including the multi-language
        /// pairs, but sets no audit data.
        /// </summary>
        public static NonPersistableGen2EntityModel Transform(NonPersistableGen2EntityModel model,
            NonPersistableGen2EntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new NonPersistableGen2EntityModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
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

                // As in the full overload, translations are added or replaced per language and
                // never removed.
                if (dc.MultiLangAtt != null && dc.MultiLangAtt != null)
                {
                    foreach (MultiLanguageDataContractValue<string> multiLanguageDataContractValue in dc.MultiLangAtt)
                    {
                        model.MultiLangAtt.SetValueFromCulture(multiLanguageDataContractValue.Language, multiLanguageDataContractValue.Value);
                    }
                }

                model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.Value =
                    dc.SimpleGen2EntityNonPersistableCompositionOne2ManyId;
                model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.OriginalValue =
                    model.SimpleGen2EntityNonPersistableCompositionOne2ManyId.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID logic for create contracts. New nodes get a model built by the
        /// create overload, and matched nodes are refreshed by it.
        /// </summary>
        public static NodeBase<NonPersistableGen2EntityModelValueNode> Transform(NodeBase<NonPersistableGen2EntityModelValueNode> list,
            CustomListDataContract<NonPersistableGen2EntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<NonPersistableGen2EntityModelValueNode>();
                }

                // The null and empty check above compares dcs.Count, while the loop below walks
                // dcs.Items.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary< Guid, NonPersistableGen2EntityModel > d = System.Linq.Enumerable.ToDictionary< NonPersistableGen2EntityModelValueNode, Guid, NonPersistableGen2EntityModel >(list, ( NonPersistableGen2EntityModelValueNode o ) => { return o.Value.InternalUID; }, ( NonPersistableGen2EntityModelValueNode o ) => { return o.Value; } );
                NonPersistableGen2EntityModel model;

                foreach (NonPersistableGen2EntityCreateDataContract dc in dcs.Items)
                {
                    if (!d.ContainsKey(dc.InternalUID))
                    {
                        // The null argument makes the create overload build a fresh model, which
                        // is then wrapped in a new node.
                        model = Transform(null, dc);
                        list.AddChildNode(new NonPersistableGen2EntityModelValueNode(model));
                        d.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(d[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
