/*
 * Copies LargeSimpleEntity service data contracts into tree-model objects. It handles two contract
 * kinds: the create contract, which covers all twenty attributes, and the AttGrp13 contract, which
 * covers only three text and three integer attributes. Each single-model Transform writes the
 * contract values to the fields, then copies each Value into OriginalValue. Each list Transform
 * merges a batch into a node tree keyed by InternalUID. A UID not yet in the tree gets a new child
 * node, and a UID already there updates its model in place through the matching single-model
 * overload.
 */
namespace AlraBex.Mvc.ModelTests.Models
{
    using System.Linq;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.SOA;
    using AlraBex.Services.Contracts.ModelTests;

    public static partial class ModelTestsModelsAdapter
    {
        public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityCreateDataContract dc)
        {
            // A null contract returns the given model untouched, even if that model is null, so a
            // caller can get null back.
            if (dc == null) return model;
            if (model == null) model = new LargeSimpleEntityModel();

            model.InternalUID = dc.InternalUID;
            // Writing OriginalValue right after Value leaves both holding the same value. Id is
            // copied here but not by the AttGrp13 overload.
            model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
            model.TextAtt.Value = dc.TextAtt; model.TextAtt.OriginalValue = model.TextAtt.Value;
            model.TextAtt2.Value = dc.TextAtt2; model.TextAtt2.OriginalValue = model.TextAtt2.Value;
            model.TextAtt3.Value = dc.TextAtt3; model.TextAtt3.OriginalValue = model.TextAtt3.Value;
            model.IntegerAtt.Value = dc.IntegerAtt; model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
            model.IntegerAtt2.Value = dc.IntegerAtt2; model.IntegerAtt2.OriginalValue = model.IntegerAtt2.Value;
            model.IntegerAtt3.Value = dc.IntegerAtt3; model.IntegerAtt3.OriginalValue = model.IntegerAtt3.Value;
            model.DecimalAtt.Value = dc.DecimalAtt; model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
            model.DecimalAtt2.Value = dc.DecimalAtt2; model.DecimalAtt2.OriginalValue = model.DecimalAtt2.Value;
            model.DecimalAtt3.Value = dc.DecimalAtt3; model.DecimalAtt3.OriginalValue = model.DecimalAtt3.Value;
            model.BooleanAtt.Value = dc.BooleanAtt; model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
            model.BooleanAtt2.Value = dc.BooleanAtt2; model.BooleanAtt2.OriginalValue = model.BooleanAtt2.Value;
            model.BooleanAtt3.Value = dc.BooleanAtt3; model.BooleanAtt3.OriginalValue = model.BooleanAtt3.Value;
            model.EnumAtt.Value = dc.EnumAtt; model.EnumAtt.OriginalValue = model.EnumAtt.Value;
            model.EnumAtt2.Value = dc.EnumAtt2; model.EnumAtt2.OriginalValue = model.EnumAtt2.Value;
            model.EnumAtt3.Value = dc.EnumAtt3; model.EnumAtt3.OriginalValue = model.EnumAtt3.Value;
            model.DateAtt.Value = dc.DateAtt; model.DateAtt.OriginalValue = model.DateAtt.Value;
            model.DateAtt2.Value = dc.DateAtt2; model.DateAtt2.OriginalValue = model.DateAtt2.Value;
            model.DateAtt3.Value = dc.DateAtt3; model.DateAtt3.OriginalValue = model.DateAtt3.Value;

            return model;
        }

        public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityCreateDataContract> dcs)
        {
            // A null or empty batch returns the list as given, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs == null || dcs.Count <= 0) return list;
            if (list == null) list = new NodeBase<LargeSimpleEntityModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // This indexes the existing children by their model's InternalUID. ToDictionary throws
            // if two children already share a UID.
            var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var dc in dcs.Items)
            {
                if (!dic.ContainsKey(dc.InternalUID))
                {
                    // The null cast selects the create-contract overload, which builds a fresh
                    // model.
                    var model = Transform((LargeSimpleEntityModel)null, dc);
                    list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                    // Registering the new model lets a repeated UID later in the same batch update
                    // this node instead of adding a second one. For example, a batch with UIDs A,
                    // B, A yields two nodes, and A holds the values from the last contract.
                    dic.Add(dc.InternalUID, model);
                }
                else
                {
                    Transform(dic[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Only InternalUID and the six text and integer attributes are written. An existing model
        /// keeps every other field, including Id, unchanged.
        /// </summary>
        public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp13DataContract dc)
        {
            if (dc == null) return model;
            if (model == null) model = new LargeSimpleEntityModel();

            model.InternalUID = dc.InternalUID;
            model.TextAtt.Value = dc.TextAtt; model.TextAtt.OriginalValue = model.TextAtt.Value;
            model.TextAtt2.Value = dc.TextAtt2; model.TextAtt2.OriginalValue = model.TextAtt2.Value;
            model.TextAtt3.Value = dc.TextAtt3; model.TextAtt3.OriginalValue = model.TextAtt3.Value;
            model.IntegerAtt.Value = dc.IntegerAtt; model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
            model.IntegerAtt2.Value = dc.IntegerAtt2; model.IntegerAtt2.OriginalValue = model.IntegerAtt2.Value;
            model.IntegerAtt3.Value = dc.IntegerAtt3; model.IntegerAtt3.OriginalValue = model.IntegerAtt3.Value;

            return model;
        }

        public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp13DataContract> dcs)
        {
            if (dcs == null || dcs.Count <= 0) return list;
            if (list == null) list = new NodeBase<LargeSimpleEntityModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // The merge works as in the create-contract list overload. New models here get values
            // only for this group's attributes.
            var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var dc in dcs.Items)
            {
                if (!dic.ContainsKey(dc.InternalUID))
                {
                    var model = Transform((LargeSimpleEntityModel)null, dc);
                    list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                    dic.Add(dc.InternalUID, model);
                }
                else
                {
                    // An update through this path refreshes only the group's attributes on the
                    // stored model.
                    Transform(dic[dc.InternalUID], dc);
                }
            }

            return list;
        }
    }
}
