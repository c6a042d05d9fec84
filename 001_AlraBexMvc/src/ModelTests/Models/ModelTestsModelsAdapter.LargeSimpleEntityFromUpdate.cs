/*
 * Copies update data contracts for the large simple entity into tree models, for single entities
 * and for lists. The single-entity Transform fills each attribute's Value and then sets
 * OriginalValue from it, so the two match after loading. The list Transform merges a contract list
 * into a node tree by InternalUID and calls the single-entity Transform to build new models or
 * refresh existing ones in place.
 */
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.ModelTests.Generated;
namespace AlraBex.Mvc.ModelTests.Models
{
    /// <summary>
    /// Static adapter class that contains methods for Transforming data contract to models and models to data contracts. Use <see cref = "ModelTestsModelsAdapter" />how to use this class.
    /// </summary>
    public static partial class ModelTestsModelsAdapter
    {
        /// <summary>
        /// Returns the given model, or a new one if none is given; a null contract returns the
        /// model untouched, so a null model with a null contract gives null.
        /// </summary>
        public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LargeSimpleEntityModel();
                }

                // InternalUID is copied plainly because it is the key the list merge uses to find
                // this model again.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the model's Value rather than from the contract,
                // so it matches whatever the Value property holds after assignment.
                model.Id.OriginalValue = model.Id.Value;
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
                model.EnumAtt3.Value = dc.EnumAtt3;
                model.EnumAtt3.OriginalValue = model.EnumAtt3.Value;
                model.DateAtt.Value = dc.DateAtt;
                model.DateAtt.OriginalValue = model.DateAtt.Value;
                model.DateAtt2.Value = dc.DateAtt2;
                model.DateAtt2.OriginalValue = model.DateAtt2.Value;
                model.DateAtt3.Value = dc.DateAtt3;
                model.DateAtt3.OriginalValue = model.DateAtt3.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the tree unchanged, possibly null, and leaves
        /// HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<LargeSimpleEntityModelValueNode> Transform(NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LargeSimpleEntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys the models already in the tree by InternalUID; if the tree already holds
                // two models with the same InternalUID, ToDictionary throws.
                Dictionary<Guid, LargeSimpleEntityModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LargeSimpleEntityModel model;
                foreach (LargeSimpleEntityUpdateDataContract dc in dcs.Items)
                {
                    // Nodes in the tree whose InternalUID is absent from the contracts are kept,
                    // so this merges rather than replaces.
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                        // Adding the new model to the lookup makes a later contract with the same
                        // InternalUID update it; for example, two contracts with one InternalUID
                        // give one node holding the second contract's values.
                        existing.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because a non-null model is updated and
                        // returned as the same instance.
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
