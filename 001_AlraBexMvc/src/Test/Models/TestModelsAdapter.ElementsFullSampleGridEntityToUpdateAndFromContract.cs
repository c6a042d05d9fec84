/*
 * Converts grid entities between MVC tree models and service data contracts. `TransformToUpdate`
 * builds update contracts from a model, or from every child node of a model list. It copies only
 * the fields the model actually holds. `Transform` does the reverse: it writes a contract onto a
 * model, setting each field's current and original value to the same data. The list overload
 * merges contracts into an existing node list by `InternalUID`, so models already shown are
 * refreshed in place rather than duplicated.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise each optional field is copied only when its
        /// wrapper exists and reports a value, so unset fields keep the contract's defaults.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.ElementsFullSampleGridEntityUpdateDataContract TransformToUpdate(ElementsFullSampleGridEntityModel model)
        {
            AlraBex.Services.Contracts.Test.ElementsFullSampleGridEntityUpdateDataContract result = null;
            if (model != null)
            {
                result = new AlraBex.Services.Contracts.Test.ElementsFullSampleGridEntityUpdateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.TextBox != null && model.TextBox.HasValue)
                    result.TextBox = model.TextBox.Value;
                if (model.CheckBox != null && model.CheckBox.HasValue)
                    result.CheckBox = model.CheckBox.Value.Value;
                if (model.Select != null && model.Select.HasValue)
                    result.Select = model.Select.Value.Value;
                if (model.SelectMultiple != null && model.SelectMultiple.HasValue)
                {
                    // A fresh list contract is built whose items are the selected ids taken
                    // through `ToNonNullableValueList`.
                    result.SelectMultiple = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                    result.SelectMultiple.Items = model.SelectMultiple.ToNonNullableValueList();
                }
                if (model.RadioButton != null && model.RadioButton.HasValue)
                    result.RadioButton = model.RadioButton.Value.Value;
                if (model.Rdbg != null && model.Rdbg.HasValue)
                    result.Rdbg = model.Rdbg.Value.Value;
                // The matrices are checked only for null, not `HasValue`, and are turned into
                // create/update/delete lists by `TransformToCUDList`.
                if (model.RadioButtonMatrix != null)
                    result.RadioButtonMatrix = TransformToCUDList(model.RadioButtonMatrix);
                if (model.CheckBoxMatrix != null)
                    result.CheckBoxMatrix = TransformToCUDList(model.CheckBoxMatrix);
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }
            return result;
        }

        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleGridEntityUpdateDataContract> TransformToUpdate(NodeBase<ElementsFullSampleGridEntityModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleGridEntityUpdateDataContract> result = null;
            // A null list or one without child nodes yields null, not an empty list contract.
            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleGridEntityUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.ElementsFullSampleGridEntityUpdateDataContract>();
                foreach (ElementsFullSampleGridEntityModelValueNode element in models.ChildNodes)
                    result.Items.Add(TransformToUpdate(element.Value));
            }
            return result;
        }

        /// <summary>
        /// Returns the given model untouched, possibly null, when `dc` is null; otherwise it fills
        /// a new or existing model and returns it.
        /// </summary>
        public static ElementsFullSampleGridEntityModel Transform(ElementsFullSampleGridEntityModel model, AlraBex.Services.Contracts.Test.ElementsFullSampleGridEntityDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ElementsFullSampleGridEntityModel();

                model.InternalUID = dc.InternalUID; 
                model.Id.Value = dc.Id;
                // Storing the loaded value as `OriginalValue` gives each field a baseline equal to
                // its current value right after loading.
                model.Id.OriginalValue = model.Id.Value;
                model.TextBox.Value = dc.TextBox;
                model.TextBox.OriginalValue = model.TextBox.Value;
                model.CheckBox.Value = dc.CheckBox;
                model.CheckBox.OriginalValue = model.CheckBox.Value;
                model.Select.Value = dc.Select;
                model.Select.OriginalValue = model.Select.Value;
                // An empty or missing multi-select leaves the model's previous `SelectMultiple`
                // unchanged; otherwise `OriginalValue` is set to the new node before the ids are
                // added as children.
                if (dc.SelectMultiple != null && dc.SelectMultiple.Count > 0)
                {
                    model.SelectMultiple.Value = new NodeBase<Int64ValueNode>();
                    model.SelectMultiple.OriginalValue = model.SelectMultiple.Value;
                    foreach (long id in dc.SelectMultiple.Items)
                        model.SelectMultiple.Value.AddChildNode(new Int64ValueNode(id));
                }
                model.RadioButton.Value = dc.RadioButton;
                model.RadioButton.OriginalValue = model.RadioButton.Value;
                model.Rdbg.Value = dc.Rdbg;
                model.Rdbg.OriginalValue = model.Rdbg.Value;
                if (dc.RadioButtonMatrix != null)
                {
                    // The nested matrix overload merges into the model's existing matrix value
                    // instead of replacing it outright.
                    model.RadioButtonMatrix.Value = Transform(model.RadioButtonMatrix.Value, dc.RadioButtonMatrix);
                    model.RadioButtonMatrix.OriginalValue = model.RadioButtonMatrix.Value;
                }
                if (dc.CheckBoxMatrix != null)
                {
                    model.CheckBoxMatrix.Value = Transform(model.CheckBoxMatrix.Value, dc.CheckBoxMatrix);
                    model.CheckBoxMatrix.OriginalValue = model.CheckBoxMatrix.Value;
                }

                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        public static NodeBase<ElementsFullSampleGridEntityModelValueNode> Transform(NodeBase<ElementsFullSampleGridEntityModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.Test.ElementsFullSampleGridEntityDataContract> dcs)
        {
            // A null or empty `dcs` returns `list` as given, possibly null, and leaves
            // `HasMoreChildNodes` unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ElementsFullSampleGridEntityModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing models are indexed by `InternalUID`; `ToDictionary` throws if two
                // existing nodes share one.
                var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ElementsFullSampleGridEntityModel model;
                foreach (AlraBex.Services.Contracts.Test.ElementsFullSampleGridEntityDataContract dc in dcs.Items)
                {
                    // For example, with `list` holding A and `dcs` holding A, B, B: A is updated
                    // in place, B is added, and the second B finds the entry just added and
                    // updates that model instead of adding it twice.
                    if (!ids.ContainsKey(dc.InternalUID))
                    {
                        // The cast makes the call use the single-entity overload, which then
                        // creates the model itself.
                        model = Transform((ElementsFullSampleGridEntityModel)null, dc);
                        list.AddChildNode(new ElementsFullSampleGridEntityModelValueNode(model));
                        ids.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(ids[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
