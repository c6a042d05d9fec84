/*
 * Copies service data contracts for a large simple entity onto MVC model objects and merges lists
 * of those contracts into a tree node of value nodes. The single-item overloads create a model
 * when given null and set each field's Value, then set its OriginalValue to that same value, so
 * the loaded value becomes the field's baseline. The full contract also fills audit data through
 * ModelAdapterHelper. The attribute-group-12 contract copies only the text fields, the integer
 * fields and the first decimal field. The list overloads index the node's existing children by
 * InternalUID, update matching models in place and append nodes for new IDs by calling the
 * single-item overloads.
 */
using System.Linq;
using AlraBex.Services.Contracts;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.ModelTests.Models {
    public static partial class ModelTestsModelsAdapter {

        /// <summary>
        /// A null dc leaves the model untouched, so the caller gets back whatever it passed in,
        /// including null. A non-null dc with a null model yields a freshly constructed model.
        /// </summary>
        public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new LargeSimpleEntityModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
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
                // This runs after the field copies and takes the model and the contract together,
                // so audit values come from the same contract as the fields.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }
            return model;

            }

        /// <summary>
        /// A null or empty dcs returns list as given, which may be null, and leaves
        /// HasMoreChildNodes unchanged. A node is created only when there is at least one item to
        /// add.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityDataContract> dcs) {
            if ((dcs != null) && (dcs.Count > 0)) {
                 if (list == null) {
                        list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode>();
                  }

                // This flag is overwritten on every non-empty merge, so it always reflects the
                // most recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children already share an InternalUID. The
                // values are the node's own model objects, so updating them changes the tree
                // directly.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items) {
                    if (!dict.ContainsKey(dc.InternalUID)) {
                        // The cast picks the full-contract overload for a null model. That
                        // overload returns a new model because dc is non-null.
                        var model = Transform((LargeSimpleEntityModel)null, dc);
                        list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                        // The new model is recorded so a repeated InternalUID later in the same
                        // batch updates it. For example, items A, B, A produce two nodes, and the
                        // second A overwrites the first A's values.
                        dict.Add(dc.InternalUID, model);
                    }
                    else {
                        Transform(dict[dc.InternalUID], dc);
                    }


                }
            }
            return list;

        }

        /// <summary>
        /// Id, the later decimal fields, the boolean, enum and date fields, and audit data are not
        /// set here. On a reused model they keep their earlier values; on a new model they keep
        /// whatever the constructor gives them.
        /// </summary>
        public static LargeSimpleEntityModel Transform(LargeSimpleEntityModel model, LargeSimpleEntityAttGrp12DataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new LargeSimpleEntityModel();
                }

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

            }
            return model;

            }

        /// <summary>
        /// The merge works the same way as for full contracts. Existing models matched by
        /// InternalUID get only their group-12 fields refreshed, and new nodes carry partially
        /// filled models.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> list, CustomListDataContract<LargeSimpleEntityAttGrp12DataContract> dcs) {
            if ((dcs != null) && (dcs.Count > 0)) {
                 if (list == null) {
                        list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode>();
                  }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items) {
                    if (!dict.ContainsKey(dc.InternalUID)) {
                        var model = Transform((LargeSimpleEntityModel)null, dc);
                        list.AddChildNode(new LargeSimpleEntityModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else {
                        Transform(dict[dc.InternalUID], dc);
                    }


                }
            }
            return list;

        }
        }
    }
