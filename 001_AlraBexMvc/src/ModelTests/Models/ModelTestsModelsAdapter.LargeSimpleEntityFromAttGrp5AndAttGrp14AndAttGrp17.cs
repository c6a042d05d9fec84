#region Generated Code

/*

 * File generated from template (ViewModelAdapter.cs Version 4.0) 

 */

using System;
using System.Collections.Generic;
using System.Linq;

namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {
		/// <summary>
		/// Converts three service data contracts, each carrying a different subset of fields, into
		/// LargeSimpleEntityModel objects and merges lists of them into a tree node. Each contract
		/// type has a pair of Transform overloads: one fills or creates a single model, and one
		/// merges a CustomListDataContract into a NodeBase keyed by InternalUID, calling the
		/// single-item overload for each entry. Existing models are updated in place rather than
		/// replaced, and each overload writes only its own fields, so loading several groups into
		/// the same model builds it up step by step. The list merge only adds or updates nodes and
		/// never removes them.
		/// </summary>
		public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, Services.Contracts.ModelTests.LargeSimpleEntityAttGrp14DataContract dc) 
		{
            // A null contract leaves the model untouched and returns it as passed, which may
            // itself be null.
            if (dc != null)
            {
                // A model is created only when none is passed, so the list merge can pass null for
                // new entries and an existing model for updates.
                if (model == null) model = new LargeSimpleEntityModel();
                model.InternalUID = dc.InternalUID;
                model.TextAtt.Value = dc.TextAtt;
                // Setting OriginalValue right after Value makes the freshly loaded value the
                // attribute's baseline, so a later Value differing from OriginalValue reflects a
                // change made after this load.
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                model.TextAtt2.Value = dc.TextAtt2;
                model.TextAtt2.OriginalValue = model.TextAtt2.Value;
                model.TextAtt3.Value = dc.TextAtt3;
                model.TextAtt3.OriginalValue = model.TextAtt3.Value;
                model.IntegerAtt.Value = dc.IntegerAtt;
                model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
                model.IntegerAtt2.Value = dc.IntegerAtt2;
                model.IntegerAtt2.OriginalValue = model.IntegerAtt2.Value;
            }
            // Attributes this contract lacks, such as the decimal, boolean and enum ones, keep
            // whatever the passed model already held.
            return model;
        }

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.ModelTests.LargeSimpleEntityAttGrp14DataContract> dcs)
        {
            // A null or empty list returns the node as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode>();
                // The paging flag is overwritten with the latest batch's value even when the node
                // already held earlier children.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so each incoming item is matched in
                // constant time. ToDictionary throws if two existing children share a UID.
                Dictionary<Guid, LargeSimpleEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (Services.Contracts.ModelTests.LargeSimpleEntityAttGrp14DataContract dc in dcs.Items)
                {
                    // Example: existing children A and B with a batch of B and C gives B updated
                    // in place and C appended, so the order is A, B, C.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        LargeSimpleEntityModel model = Transform((LargeSimpleEntityModel)null, dc);
                        list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                        // Recording the new model means a UID repeated later in the same batch
                        // updates this model instead of adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the model held by the existing node, so the node itself and its
                        // position stay the same.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, Services.Contracts.ModelTests.LargeSimpleEntityAttGrp5DataContract dc) 
		{
            if (dc != null)
            {
                // This overload copies the widest field set of the three: text, integer, decimal,
                // boolean and enum attributes.
                if (model == null) model = new LargeSimpleEntityModel();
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
                // Each attribute follows the same pattern of copying Value and then resetting
                // OriginalValue to match it.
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
                model.BooleanAtt3.Value = dc.BooleanAtt3;
                model.BooleanAtt3.OriginalValue = model.BooleanAtt3.Value;
                model.EnumAtt.Value = dc.EnumAtt;
                model.EnumAtt.OriginalValue = model.EnumAtt.Value;
                model.EnumAtt2.Value = dc.EnumAtt2;
                model.EnumAtt2.OriginalValue = model.EnumAtt2.Value;
            }
            // Returns the same instance it was given when one was passed, so callers may ignore
            // the result in that case.
            return model;
        }

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.ModelTests.LargeSimpleEntityAttGrp5DataContract> dcs)
        {
            // The list merge for this contract behaves the same way as the one above, differing
            // only in the single-item overload it calls.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys are taken from the existing children's models, whichever overload filled
                // them, so this batch can update models first loaded through another contract
                // type.
                Dictionary<Guid, LargeSimpleEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (Services.Contracts.ModelTests.LargeSimpleEntityAttGrp5DataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The cast to LargeSimpleEntityModel selects the single-item overload for
                        // this contract type over the list overload.
                        LargeSimpleEntityModel model = Transform((LargeSimpleEntityModel)null, dc);
                        list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, Services.Contracts.ModelTests.LargeSimpleEntityAttGrp17DataContract dc) 
		{
            if (dc != null)
            {
                if (model == null) model = new LargeSimpleEntityModel();
                // This contract carries only the identifier and two text attributes, so every
                // integer, decimal, boolean and enum attribute on an existing model keeps its
                // current value.
                model.InternalUID = dc.InternalUID;
                model.TextAtt.Value = dc.TextAtt;
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                model.TextAtt2.Value = dc.TextAtt2;
                model.TextAtt2.OriginalValue = model.TextAtt2.Value;
            }
            return model;
        }

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.ModelTests.LargeSimpleEntityAttGrp17DataContract> dcs)
        {
            // When the batch is null or empty the node is returned unchanged, even if it is null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, LargeSimpleEntityModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (Services.Contracts.ModelTests.LargeSimpleEntityAttGrp17DataContract dc in dcs.Items)
                {
                    // Matching is by InternalUID alone, so a model first built from another
                    // contract type receives the two text attributes here.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        LargeSimpleEntityModel model = Transform((LargeSimpleEntityModel)null, dc);
                        list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            // The node is returned whether it was created here or passed in, so callers can chain
            // merges of different contract types onto one node.
            return list;
        }
        
    }
}

#endregion Generated code
