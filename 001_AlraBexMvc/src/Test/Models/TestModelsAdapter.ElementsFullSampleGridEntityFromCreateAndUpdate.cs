/*
 * Maps create and update data contracts for the full-sample grid entity onto view models, and
 * lists of those contracts onto node lists of models. Each single-entity Transform fills the given
 * model, or a new one, and copies every mapped value into both Value and OriginalValue. The list
 * overloads merge contracts into an existing node list by InternalUID, updating matching models in
 * place and appending the rest. Matrix fields are mapped by other Transform overloads of this
 * partial class.
 */
namespace AlraBex.Mvc.Test.Models
{
    using AlraBex.Services.Contracts.Test;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TestModelsAdapter
    {
        #region Transform Methods

        /// <summary>
        /// A null contract returns the model argument as it came in, which may be null; a null
        /// model with a non-null contract gets a fresh instance.
        /// </summary>
        public static ElementsFullSampleGridEntityModel Transform(ElementsFullSampleGridEntityModel model, ElementsFullSampleGridEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ElementsFullSampleGridEntityModel();
                }
                // InternalUID is the key the list overloads below use to match contracts to
                // existing models.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TextBox.Value = dc.TextBox;
                model.TextBox.OriginalValue = model.TextBox.Value;
                model.CheckBox.Value = dc.CheckBox;
                model.CheckBox.OriginalValue = model.CheckBox.Value;
                model.Select.Value = dc.Select;
                model.Select.OriginalValue = model.Select.Value;
                // A null or empty SelectMultiple leaves the model's previous SelectMultiple
                // untouched; otherwise a new node replaces it.
                if (dc.SelectMultiple != null && dc.SelectMultiple.Count > 0)
                {
                    model.SelectMultiple.Value = new NodeBase<Int64ValueNode>();
                    model.SelectMultiple.OriginalValue = model.SelectMultiple.Value;

                    // Each item becomes one Int64ValueNode child, in the contract's order.
                    foreach (var item in dc.SelectMultiple.Items)
                    {
                        model.SelectMultiple.Value.AddChildNode(new Int64ValueNode(item));
                    }
                }
                model.RadioButton.Value = dc.RadioButton;
                model.RadioButton.OriginalValue = model.RadioButton.Value;
                model.Rdbg.Value = dc.Rdbg;
                model.Rdbg.OriginalValue = model.Rdbg.Value;
                // The current matrix value is passed in so its overload can merge into it; a null
                // matrix contract leaves the model's matrix as it was.
                if (dc.RadioButtonMatrix != null)
                {
                    model.RadioButtonMatrix.Value = Transform(model.RadioButtonMatrix.Value, dc.RadioButtonMatrix);
                    model.RadioButtonMatrix.OriginalValue = model.RadioButtonMatrix.Value;
                }
                if (dc.CheckBoxMatrix != null)
                {
                    model.CheckBoxMatrix.Value = Transform(model.CheckBoxMatrix.Value, dc.CheckBoxMatrix);
                    model.CheckBoxMatrix.OriginalValue = model.CheckBoxMatrix.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the list argument as given, possibly null, without
        /// creating one or changing HasMoreChildNodes.
        /// </summary>
        public static NodeBase<ElementsFullSampleGridEntityModelValueNode> Transform(NodeBase<ElementsFullSampleGridEntityModelValueNode> list, CustomListDataContract<ElementsFullSampleGridEntityCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ElementsFullSampleGridEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes must have distinct InternalUID values, or ToDictionary throws
                // ArgumentException.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                ElementsFullSampleGridEntityModel model;
                foreach (var dc in dcs.Items)
                {
                    // Nodes are matched, never removed: with existing UIDs A and B and contracts
                    // for B and C, B is updated in place, C is appended and A stays.
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((ElementsFullSampleGridEntityModel)null, dc);
                        list.AddChildNode(new ElementsFullSampleGridEntityModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // contract list updates this model instead of appending a second node.
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the single-entity overload mutates
                        // and returns the same non-null model it was given.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Mirrors the create mapping field by field and also carries VersionNumber.
        /// </summary>
        public static ElementsFullSampleGridEntityModel Transform(ElementsFullSampleGridEntityModel model, ElementsFullSampleGridEntityUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ElementsFullSampleGridEntityModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TextBox.Value = dc.TextBox;
                model.TextBox.OriginalValue = model.TextBox.Value;
                model.CheckBox.Value = dc.CheckBox;
                model.CheckBox.OriginalValue = model.CheckBox.Value;
                model.Select.Value = dc.Select;
                model.Select.OriginalValue = model.Select.Value;
                if (dc.SelectMultiple != null && dc.SelectMultiple.Count > 0)
                {
                    model.SelectMultiple.Value = new NodeBase<Int64ValueNode>();
                    model.SelectMultiple.OriginalValue = model.SelectMultiple.Value;

                    foreach (var item in dc.SelectMultiple.Items)
                    {
                        model.SelectMultiple.Value.AddChildNode(new Int64ValueNode(item));
                    }
                }
                model.RadioButton.Value = dc.RadioButton;
                model.RadioButton.OriginalValue = model.RadioButton.Value;
                model.Rdbg.Value = dc.Rdbg;
                model.Rdbg.OriginalValue = model.Rdbg.Value;
                if (dc.RadioButtonMatrix != null)
                {
                    model.RadioButtonMatrix.Value = Transform(model.RadioButtonMatrix.Value, dc.RadioButtonMatrix);
                    model.RadioButtonMatrix.OriginalValue = model.RadioButtonMatrix.Value;
                }
                if (dc.CheckBoxMatrix != null)
                {
                    model.CheckBoxMatrix.Value = Transform(model.CheckBoxMatrix.Value, dc.CheckBoxMatrix);
                    model.CheckBoxMatrix.OriginalValue = model.CheckBoxMatrix.Value;
                }
                // Only the update contract supplies VersionNumber, so models built from create
                // contracts keep whatever VersionNumber they already had.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID logic as the create list overload, routed to the update
        /// single-entity mapping.
        /// </summary>
        public static NodeBase<ElementsFullSampleGridEntityModelValueNode> Transform(NodeBase<ElementsFullSampleGridEntityModelValueNode> list, CustomListDataContract<ElementsFullSampleGridEntityUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ElementsFullSampleGridEntityModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                ElementsFullSampleGridEntityModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((ElementsFullSampleGridEntityModel)null, dc);
                        list.AddChildNode(new ElementsFullSampleGridEntityModelValueNode(model));
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion Transform Methods
    }
}
