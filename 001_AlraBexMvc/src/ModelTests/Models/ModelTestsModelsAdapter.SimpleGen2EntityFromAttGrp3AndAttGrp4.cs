/*
 * Maps service data contracts for two attribute groups, AttGrp3 and AttGrp4, onto
 * SimpleGen2EntityModel instances and onto tree nodes that hold them. The single-entity Transform
 * copies each field into a model property's Value and then sets OriginalValue to that same value,
 * so freshly mapped data reads as unchanged. Nested compositions are mapped through other
 * Transform overloads, picked by the composition's contract type. The list Transform indexes
 * existing child nodes by InternalUID, appends a new node for each unseen contract, and merges any
 * other contract into the model already held. Passing null as the model or list starts a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlraBex.Mvc.ModelTests.Models
{
    public static partial class ModelTestsModelsAdapter
    {

        public static SimpleGen2EntityModel Transform (SimpleGen2EntityModel model, SimpleGen2EntityAttGrp4DataContract dc)
        {
            // A null contract returns the model exactly as passed, possibly null, with nothing
            // allocated or changed.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SimpleGen2EntityModel();
                }
            
                 model.InternalUID = dc.InternalUID;

            
                 // Each Value assignment is followed by OriginalValue = Value, so a model loaded
                 // from a contract starts with no pending edits; without that second line the
                 // field would look modified.
                 model.Id.Value = dc.Id;
            
                 model.Id.OriginalValue = model.Id.Value;
            
                 model.TextAtt.Value = dc.TextAtt;
            
                 model.TextAtt.OriginalValue = model.TextAtt.Value;
            
                 model.IntegerAtt.Value = dc.IntegerAtt;
            
                 model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
            
                // Null or empty collections are skipped, so a child list already on the model is
                // kept rather than cleared.
                if (dc.SimpleCompositionOne2Many != null && dc.SimpleCompositionOne2Many.Count > 0)
                {

                         // The current Value is passed in so existing children are merged by
                         // InternalUID instead of being replaced by a new list.
                         model.SimpleCompositionOne2Many.Value = Transform(model.SimpleCompositionOne2Many.Value, dc.SimpleCompositionOne2Many);
                        model.SimpleCompositionOne2Many.OriginalValue = model.SimpleCompositionOne2Many.Value;

                }
            
                if (dc.NonPersistableCompositionOne2Many != null && dc.NonPersistableCompositionOne2Many.Count > 0)
                {

                         model.NonPersistableCompositionOne2Many.Value = Transform(model.NonPersistableCompositionOne2Many.Value, dc.NonPersistableCompositionOne2Many);
                        model.NonPersistableCompositionOne2Many.OriginalValue = model.NonPersistableCompositionOne2Many.Value;

                }
            
                // A null zero-to-one composition leaves whatever the model already held.
                if (dc.SimpleCompositionZero2One != null)
                {

                         model.SimpleCompositionZero2One.Value = Transform(model.SimpleCompositionZero2One.Value, dc.SimpleCompositionZero2One);
                        model.SimpleCompositionZero2One.OriginalValue = model.SimpleCompositionZero2One.Value;

                }
            
                 model.DefaultLanguage.Value = dc.DefaultLanguage;
            
                 model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            
            }

            return model;
        }

        public static NodeBase<SimpleGen2EntityModelValueNode> Transform (NodeBase<SimpleGen2EntityModelValueNode> list, CustomListDataContract<SimpleGen2EntityAttGrp4DataContract> dcs)
        {
            // A null or empty contract list returns the list as passed, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SimpleGen2EntityModelValueNode>();
                }

                // The flag is overwritten by each call, so it reflects the most recently mapped
                // batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws ArgumentException if two existing nodes already share an
                // InternalUID.
                Dictionary<Guid, SimpleGen2EntityModel> items = list.ToDictionary( o => o.Value.InternalUID, o => o.Value);
                SimpleGen2EntityModel model;

                foreach (SimpleGen2EntityAttGrp4DataContract dc in dcs.Items)
                {
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new SimpleGen2EntityModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch merges into it. For a batch A, B, A this gives two nodes, with the
                        // second A's fields overwriting the first's.
                        items.Add(dc.InternalUID, model);

                    }
                    // Merge an existing
                    else
                    {
                        // The model is updated in place, so the returned reference is not needed.
                        Transform(items[dc.InternalUID], dc);
                    }
                }

            }

            return list;
        }

        public static SimpleGen2EntityModel Transform (SimpleGen2EntityModel model, SimpleGen2EntityAttGrp3DataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SimpleGen2EntityModel();
                }
            
                 model.InternalUID = dc.InternalUID;

            
                 model.Id.Value = dc.Id;
            
                 model.Id.OriginalValue = model.Id.Value;
            
                 model.TextAtt.Value = dc.TextAtt;
            
                 model.TextAtt.OriginalValue = model.TextAtt.Value;
            
                 model.IntegerAtt.Value = dc.IntegerAtt;
            
                 model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
            
                if (dc.SimpleCompositionOne2Many != null && dc.SimpleCompositionOne2Many.Count > 0)
                {

                         model.SimpleCompositionOne2Many.Value = Transform(model.SimpleCompositionOne2Many.Value, dc.SimpleCompositionOne2Many);
                        model.SimpleCompositionOne2Many.OriginalValue = model.SimpleCompositionOne2Many.Value;

                }
            
                if (dc.SimpleCompositionZero2One != null)
                {

                         model.SimpleCompositionZero2One.Value = Transform(model.SimpleCompositionZero2One.Value, dc.SimpleCompositionZero2One);
                        model.SimpleCompositionZero2One.OriginalValue = model.SimpleCompositionZero2One.Value;

                }
            
                 // Unlike the AttGrp4 mapping, this group carries VersionNumber and has no
                 // NonPersistableCompositionOne2Many.
                 model.VersionNumber.Value = dc.VersionNumber;
            
                 model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            
                 model.DefaultLanguage.Value = dc.DefaultLanguage;
            
                 model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            
            }

            return model;
        }

        /// <summary>
        /// Follows the same merge-by-InternalUID steps as the AttGrp4 list overload, but calls the
        /// AttGrp3 entity mapping.
        /// </summary>
        public static NodeBase<SimpleGen2EntityModelValueNode> Transform (NodeBase<SimpleGen2EntityModelValueNode> list, CustomListDataContract<SimpleGen2EntityAttGrp3DataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SimpleGen2EntityModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, SimpleGen2EntityModel> items = list.ToDictionary( o => o.Value.InternalUID, o => o.Value);
                SimpleGen2EntityModel model;

                foreach (SimpleGen2EntityAttGrp3DataContract dc in dcs.Items)
                {
                    if (!items.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new SimpleGen2EntityModelValueNode(model));
                        // Keeps the index in step with the node list, so a duplicate later in this
                        // batch merges instead of adding a second node.
                        items.Add(dc.InternalUID, model);

                    }
                    // Merge an existing
                    else
                    {
                        Transform(items[dc.InternalUID], dc);
                    }
                }

            }

            return list;
        }


    }
}
