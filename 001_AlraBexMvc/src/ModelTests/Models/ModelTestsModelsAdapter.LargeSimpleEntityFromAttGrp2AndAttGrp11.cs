/*
 * Copies attribute-group data contracts into LargeSimpleEntityModel objects, and merges lists of
 * those contracts into a tree node whose children are matched by InternalUID. Each single-contract
 * Transform fills a given or newly created model, sets each mapped attribute's Value and then
 * copies it into OriginalValue, so loaded data becomes the baseline. Each list Transform indexes
 * the node's existing children by InternalUID, then for every contract either appends a new child
 * or updates the matching model in place through the single-contract overload. Both list overloads
 * work on the same node type, so one tree can be filled from group 11 and later from group 2.
 */
using AlraBex.Services.Contracts.ModelTests;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
        /// <summary>
        /// Returns the passed model, or a new one when it is null, filled from dc. When dc is null
        /// nothing is written, and the passed model comes back unchanged, even if it is null. Model
        /// attributes the group 11 contract does not carry, such as DecimalAtt3, the boolean, enum
        /// and date attributes, keep whatever an existing model already held.
        /// </summary>
        public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp11DataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LargeSimpleEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                // Each attribute is read through the generated contract type. If dc's runtime type
                // is not that type or derived from it, the cast throws InvalidCastException.
                model.TextAtt.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp11DataContractGenerated)dc).TextAtt;
                // Setting OriginalValue right after Value means a freshly transformed attribute
                // has no pending difference. Calling this again on an existing model overwrites
                // any change made since the last load and resets the baseline with it.
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                model.TextAtt2.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp11DataContractGenerated)dc).TextAtt2;
                model.TextAtt2.OriginalValue = model.TextAtt2.Value;
                model.TextAtt3.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp11DataContractGenerated)dc).TextAtt3;
                model.TextAtt3.OriginalValue = model.TextAtt3.Value;
                model.IntegerAtt.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp11DataContractGenerated)dc).IntegerAtt;
                model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
                model.IntegerAtt2.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp11DataContractGenerated)dc).IntegerAtt2;
                model.IntegerAtt2.OriginalValue = model.IntegerAtt2.Value;
                model.IntegerAtt3.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp11DataContractGenerated)dc).IntegerAtt3;
                model.IntegerAtt3.OriginalValue = model.IntegerAtt3.Value;
                model.DecimalAtt.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp11DataContractGenerated)dc).DecimalAtt;
                model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
                model.DecimalAtt2.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp11DataContractGenerated)dc).DecimalAtt2;
                model.DecimalAtt2.OriginalValue = model.DecimalAtt2.Value;
            }
            // On a new model, attributes this overload does not map keep the defaults
            // LargeSimpleEntityModel gives them.
            return model;
        }

        /// <summary>
        /// Merges one batch of contracts into list and returns it. A null or empty dcs returns list
        /// untouched, possibly null, and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp11DataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LargeSimpleEntityModelValueNode>();
                }
                // This is overwritten on every non-empty call, so the most recent batch decides
                // whether more children are available.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index comes from the children already in list. ToDictionary throws
                // ArgumentException if two existing children share an InternalUID.
                Dictionary<System.Guid, LargeSimpleEntityModel> officeDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LargeSimpleEntityModel model;
                foreach (LargeSimpleEntityAttGrp11DataContract dc in dcs.Items)
                {
                    // Example: list holds A and B, and dcs holds B and C. B's model is updated in
                    // place, C is appended as a new last child, and A stays, because nothing here
                    // removes children. A null item in dcs.Items throws NullReferenceException
                    // here.
                    if (!officeDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                        // Registering the new model makes a second contract with the same
                        // InternalUID in this batch update that model instead of adding a
                        // duplicate node. The later contract's values win.
                        officeDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed, because dc is non-null here and the
                        // existing model is modified and returned as the same instance.
                        Transform(officeDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same contract as the group 11 overload, but it maps every attribute group 11 maps plus
        /// DecimalAtt3, the three boolean, three enum and two date attributes. Model properties
        /// outside this list keep their prior values on an existing model.
        /// </summary>
        public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp2DataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LargeSimpleEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.TextAtt.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).TextAtt;
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                model.TextAtt2.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).TextAtt2;
                model.TextAtt2.OriginalValue = model.TextAtt2.Value;
                model.TextAtt3.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).TextAtt3;
                model.TextAtt3.OriginalValue = model.TextAtt3.Value;
                model.IntegerAtt.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).IntegerAtt;
                model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
                model.IntegerAtt2.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).IntegerAtt2;
                model.IntegerAtt2.OriginalValue = model.IntegerAtt2.Value;
                model.IntegerAtt3.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).IntegerAtt3;
                model.IntegerAtt3.OriginalValue = model.IntegerAtt3.Value;
                model.DecimalAtt.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).DecimalAtt;
                model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
                model.DecimalAtt2.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).DecimalAtt2;
                model.DecimalAtt2.OriginalValue = model.DecimalAtt2.Value;
                // From here on the attributes have no group 11 counterpart. A model filled only
                // from group 11 keeps defaults for them until this overload runs.
                model.DecimalAtt3.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).DecimalAtt3;
                model.DecimalAtt3.OriginalValue = model.DecimalAtt3.Value;
                model.BooleanAtt.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).BooleanAtt;
                model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
                model.BooleanAtt2.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).BooleanAtt2;
                model.BooleanAtt2.OriginalValue = model.BooleanAtt2.Value;
                model.BooleanAtt3.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).BooleanAtt3;
                model.BooleanAtt3.OriginalValue = model.BooleanAtt3.Value;
                model.EnumAtt.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).EnumAtt;
                model.EnumAtt.OriginalValue = model.EnumAtt.Value;
                model.EnumAtt2.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).EnumAtt2;
                model.EnumAtt2.OriginalValue = model.EnumAtt2.Value;
                model.EnumAtt3.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).EnumAtt3;
                model.EnumAtt3.OriginalValue = model.EnumAtt3.Value;
                model.DateAtt.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).DateAtt;
                model.DateAtt.OriginalValue = model.DateAtt.Value;
                model.DateAtt2.Value = ((AlraBex.Services.Contracts.ModelTests.Generated.LargeSimpleEntityAttGrp2DataContractGenerated)dc).DateAtt2;
                model.DateAtt2.OriginalValue = model.DateAtt2.Value;
            }
            return model;
        }

        /// <summary>
        /// Identical merge to the group 11 list overload, and it keys by the same InternalUID. A
        /// node first populated from group 11 has its models enriched here rather than duplicated.
        /// </summary>
        public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp2DataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LargeSimpleEntityModelValueNode>();
                }
                // Same rule as the other overload: the last non-empty batch of either group sets
                // this flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, LargeSimpleEntityModel> officeDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LargeSimpleEntityModel model;
                foreach (LargeSimpleEntityAttGrp2DataContract dc in dcs.Items)
                {
                    if (!officeDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                        officeDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model, which also resets each mapped attribute's
                        // OriginalValue to the incoming value.
                        Transform(officeDict[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the same node instance it received whenever one was passed in, so callers
            // may ignore the result unless they passed null.
            return list;
        }
    }
}
