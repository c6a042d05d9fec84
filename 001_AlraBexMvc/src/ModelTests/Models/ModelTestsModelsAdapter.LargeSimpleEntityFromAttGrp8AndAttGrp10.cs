/*
 * Copies service data contracts for two attribute groups of a large simple entity into UI models,
 * and merges lists of those contracts into a tree node of model value nodes. The single-contract
 * overloads fill a model, creating one when none is passed, and set each field's Value and
 * OriginalValue. The list overloads index the node's existing children by InternalUID. For each
 * contract they either refresh the matching model in place through the single-contract overload,
 * or build a new model and append it as a child node. The contract's type alone selects which
 * attribute group is copied.
 */
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {

        ///<summary>
        ///Transform LargeSimpleEntityAttGrp8DataContract contract to the specified model
        ///</summary>
        public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp8DataContract dc)
        {
            // A null contract leaves the model untouched and returns it as passed, which may be
            // null.
            if (dc != null)
            {
                if (model == null) model = new LargeSimpleEntityModel();

                // InternalUID is copied so the list overload can later match this model against
                // incoming contracts.
                model.InternalUID = dc.InternalUID;

                model.TextAtt.Value = dc.TextAtt;
                // Setting OriginalValue to the same value records what was loaded as the baseline
                // next to Value.
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                model.TextAtt2.Value = dc.TextAtt2;
                model.TextAtt2.OriginalValue = model.TextAtt2.Value;
                model.TextAtt3.Value = dc.TextAtt3;
                model.TextAtt3.OriginalValue = model.TextAtt3.Value;
                model.IntegerAtt.Value = dc.IntegerAtt;
                model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
                model.IntegerAtt2.Value = dc.IntegerAtt2;
                model.IntegerAtt2.OriginalValue = model.IntegerAtt2.Value;
                model.IntegerAtt3.Value = dc.IntegerAtt3;
                model.IntegerAtt3.OriginalValue = model.IntegerAtt3.Value;
                model.DecimalAtt.Value = dc.DecimalAtt;
                model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
                model.DecimalAtt2.Value = dc.DecimalAtt2;
                model.DecimalAtt2.OriginalValue = model.DecimalAtt2.Value;
                model.DecimalAtt3.Value = dc.DecimalAtt3;
                model.DecimalAtt3.OriginalValue = model.DecimalAtt3.Value;
                model.BooleanAtt.Value = dc.BooleanAtt;
                model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
                model.BooleanAtt2.Value = dc.BooleanAtt2;
                model.BooleanAtt2.OriginalValue = model.BooleanAtt2.Value;
            }
            return model;
        }
        ///<summary>
        ///Transform a list of LargeSimpleEntityAttGrp8DataContract contracts to the specified model list
        ///</summary>
        public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp8DataContract> dcs)
        {
            // A null or empty contract list returns the list unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<LargeSimpleEntityModelValueNode>();
                // The paging flag comes from this batch only and replaces whatever the node held
                // before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LargeSimpleEntityModel model;
                foreach (var dc in dcs.Items)
                {
                    // Adding each new model to the dictionary below means a repeated InternalUID
                    // within one batch updates the model created earlier instead of adding a
                    // second node. For example, contracts with ids 5, 5 yield one node holding the
                    // second contract's values.
                    if (dictionary.ContainsKey(dc.InternalUID))
                    {
                        // The return value is ignored because the existing model is passed in and
                        // filled in place.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                    else
                    {
                        // Passing null makes the single-contract overload construct a fresh model.
                        model = Transform(null, dc);
                        list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                }
            }

            // Existing children whose InternalUID is absent from the batch are kept, not removed.
            return list;
        }

        ///<summary>
        ///Transform LargeSimpleEntityAttGrp10DataContract contract to the specified model
        ///</summary>
        public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp10DataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new LargeSimpleEntityModel();

                // Group 10 has no boolean fields, so BooleanAtt and BooleanAtt2 keep their earlier
                // values on an existing model, or the constructor defaults on a new one.
                model.InternalUID = dc.InternalUID;

                model.TextAtt.Value = dc.TextAtt;
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                model.TextAtt2.Value = dc.TextAtt2;
                model.TextAtt2.OriginalValue = model.TextAtt2.Value;
                model.TextAtt3.Value = dc.TextAtt3;
                model.TextAtt3.OriginalValue = model.TextAtt3.Value;
                model.IntegerAtt.Value = dc.IntegerAtt;
                model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
                model.IntegerAtt2.Value = dc.IntegerAtt2;
                model.IntegerAtt2.OriginalValue = model.IntegerAtt2.Value;
                model.IntegerAtt3.Value = dc.IntegerAtt3;
                model.IntegerAtt3.OriginalValue = model.IntegerAtt3.Value;
                model.DecimalAtt.Value = dc.DecimalAtt;
                model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
                model.DecimalAtt2.Value = dc.DecimalAtt2;
                model.DecimalAtt2.OriginalValue = model.DecimalAtt2.Value;
                model.DecimalAtt3.Value = dc.DecimalAtt3;
                model.DecimalAtt3.OriginalValue = model.DecimalAtt3.Value;
            }
            return model;
        }
        ///<summary>
        ///Transform a list of LargeSimpleEntityAttGrp10DataContract contracts to the specified model list
        ///</summary>
        public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp10DataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<LargeSimpleEntityModelValueNode>();
                // The same merge as the group 8 list overload, using the group 10 single-contract
                // overload for each item.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LargeSimpleEntityModel model;
                foreach (var dc in dcs.Items)
                {
                    if (dictionary.ContainsKey(dc.InternalUID))
                    {
                        // Only the text, integer and decimal fields of the matched model are
                        // overwritten here.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                    else
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                }
            }

            return list;
        }
    }
}
