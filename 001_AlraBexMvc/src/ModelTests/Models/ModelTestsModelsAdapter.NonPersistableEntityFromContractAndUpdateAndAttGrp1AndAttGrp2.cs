/*
 * Copies one entity's service data contracts into MVC models, either one item at a time or by
 * merging a list into a tree node collection. There are four contract shapes (full, update,
 * AttGrp1, AttGrp2), and each has two overloads. The single-item overload fills a given model, or
 * a new one if none is given. The list overload matches contracts to existing child nodes by
 * InternalUID and calls the single-item overload for each contract. Every copied value is also
 * written into its OriginalValue, so value and original agree right after the copy.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.ModelTests;


namespace AlraBex.Mvc.ModelTests.Models {
    public static partial class ModelTestsModelsAdapter {
        #region Transform

        /// <summary>
        /// Returns the model unchanged when dc is null, even if the model is also null. A null
        /// model is replaced by a new one, and the result should be used since it may not be the
        /// instance passed in.
        /// </summary>
        public static NonPersistableEntityModel Transform(NonPersistableEntityModel model, NonPersistableEntityDataContract dc) {
			if (dc == null) {
				return model;
			}
        
            if (model == null) {
                model = new NonPersistableEntityModel();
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
            
            // A null composition leaves any child nodes already on the model untouched. Otherwise
            // the child contracts are merged into the existing child node collection through a
            // list overload.
            if (dc.CompositionZero2Many != null)
            {
				model.CompositionZero2Many.Value = Transform(model.CompositionZero2Many.Value, dc.CompositionZero2Many);
				model.CompositionZero2Many.OriginalValue = model.CompositionZero2Many.Value;
            }

			// Audit fields are filled only in this full-contract overload; the update overload
			// copies VersionNumber instead.
			ModelAdapterHelper.FillModelAudit(model, dc);
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list exactly as passed, possibly null, and leaves
        /// HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<NonPersistableEntityModelValueNode> Transform(NodeBase<NonPersistableEntityModelValueNode> list, CustomListDataContract<NonPersistableEntityDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<NonPersistableEntityModelValueNode>();
                }

				// Overwritten by each non-empty batch, so it reflects only the most recent merge.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID. ToDictionary throws if two existing
                // nodes already share an InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                NonPersistableEntityModel model;
                foreach (var dc in dcs.Items) {
                    // Newly created models are added to the dictionary, so a repeated InternalUID
                    // in one batch updates the first node instead of adding a second. For example,
                    // items A, B, A yield two nodes, and A holds the values of the third item.
                    if (!models.ContainsKey(dc.InternalUID)) {
						model = Transform(null, dc);
						list.AddChildNode(new NonPersistableEntityModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else {
						// Existing models are updated in place, and children absent from dcs are
						// kept, so the list is never pruned here.
						Transform(models[dc.InternalUID], dc);
					}
                }
            }

            return list;
        }

        #endregion

		#region Transform

        /// <summary>
        /// Same mapping as the full-contract overload, including the composition merge, but without
        /// audit fields and with VersionNumber copied at the end.
        /// </summary>
        public static NonPersistableEntityModel Transform(NonPersistableEntityModel model, NonPersistableEntityUpdateDataContract dc) {
			if (dc == null) {
				return model;
			}
        
            if (model == null) {
                model = new NonPersistableEntityModel();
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
            
            if (dc.CompositionZero2Many != null)
            {
				model.CompositionZero2Many.Value = Transform(model.CompositionZero2Many.Value, dc.CompositionZero2Many);
				model.CompositionZero2Many.OriginalValue = model.CompositionZero2Many.Value;
            }

            // The version number is copied only from update contracts; the other three shapes
            // leave it as it was.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            return model;
        }

        /// <summary>
        /// Merges update contracts exactly as the full-contract list overload does: same null and
        /// empty handling, same InternalUID matching and in-place updates.
        /// </summary>
        public static NodeBase<NonPersistableEntityModelValueNode> Transform(NodeBase<NonPersistableEntityModelValueNode> list, CustomListDataContract<NonPersistableEntityUpdateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<NonPersistableEntityModelValueNode>();
                }

				list.HasMoreChildNodes = dcs.HasMoreEntities;

                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                NonPersistableEntityModel model;
                foreach (var dc in dcs.Items) {
                    if (!models.ContainsKey(dc.InternalUID)) {
						model = Transform(null, dc);
						list.AddChildNode(new NonPersistableEntityModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else {
						Transform(models[dc.InternalUID], dc);
					}
                }
            }

            return list;
        }

        #endregion

		#region Transform

        /// <summary>
        /// Copies only TextAtt, IntegerAtt and BooleanAtt. Other fields of an existing model keep
        /// their previous values and OriginalValues. On a new model they keep whatever the model's
        /// constructor sets.
        /// </summary>
        public static NonPersistableEntityModel Transform(NonPersistableEntityModel model, NonPersistableEntityAttGrp2DataContract dc) {
			if (dc == null) {
				return model;
			}
        
            if (model == null) {
                model = new NonPersistableEntityModel();
            }
            model.InternalUID = dc.InternalUID;
            model.TextAtt.Value = dc.TextAtt;
            model.TextAtt.OriginalValue = model.TextAtt.Value;
            model.IntegerAtt.Value = dc.IntegerAtt;
            model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
            model.BooleanAtt.Value = dc.BooleanAtt;
            model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;

            return model;
        }

        /// <summary>
        /// Uses the same InternalUID merge as the other list overloads, so AttGrp2 data can be
        /// layered onto nodes built earlier from a fuller contract without touching their other
        /// fields.
        /// </summary>
        public static NodeBase<NonPersistableEntityModelValueNode> Transform(NodeBase<NonPersistableEntityModelValueNode> list, CustomListDataContract<NonPersistableEntityAttGrp2DataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<NonPersistableEntityModelValueNode>();
                }

				list.HasMoreChildNodes = dcs.HasMoreEntities;

                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                NonPersistableEntityModel model;
                foreach (var dc in dcs.Items) {
                    if (!models.ContainsKey(dc.InternalUID)) {
						model = Transform(null, dc);
						list.AddChildNode(new NonPersistableEntityModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else {
						Transform(models[dc.InternalUID], dc);
					}
                }
            }

            return list;
        }

        #endregion

		#region Transform

        /// <summary>
        /// Copies only TextAtt and IntegerAtt, the smallest subset handled here. BooleanAtt, the
        /// composition and all other fields stay as they were.
        /// </summary>
        public static NonPersistableEntityModel Transform(NonPersistableEntityModel model, NonPersistableEntityAttGrp1DataContract dc) {
			if (dc == null) {
				return model;
			}
        
            if (model == null) {
                model = new NonPersistableEntityModel();
            }
            model.InternalUID = dc.InternalUID;
            model.TextAtt.Value = dc.TextAtt;
            model.TextAtt.OriginalValue = model.TextAtt.Value;
            model.IntegerAtt.Value = dc.IntegerAtt;
            model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;

            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads. A partial AttGrp1 contract that matches an
        /// existing node overwrites only that node's two text and integer values.
        /// </summary>
        public static NodeBase<NonPersistableEntityModelValueNode> Transform(NodeBase<NonPersistableEntityModelValueNode> list, CustomListDataContract<NonPersistableEntityAttGrp1DataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<NonPersistableEntityModelValueNode>();
                }

				list.HasMoreChildNodes = dcs.HasMoreEntities;

                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                NonPersistableEntityModel model;
                foreach (var dc in dcs.Items) {
                    if (!models.ContainsKey(dc.InternalUID)) {
						model = Transform(null, dc);
						list.AddChildNode(new NonPersistableEntityModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else {
						Transform(models[dc.InternalUID], dc);
					}
                }
            }

            return list;
        }

        #endregion

    }
}
