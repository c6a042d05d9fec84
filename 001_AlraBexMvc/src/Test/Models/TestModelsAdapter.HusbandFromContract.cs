/*
 * Copies husband service data contracts into MVC models: one contract into one model, or a
 * contract list into a tree node of model value nodes. The list overload calls the single-contract
 * overload for each item. It matches items to existing children by InternalUID, so repeated loads
 * update models in place instead of adding duplicates. Each copied property is stored as both
 * value and original value.
 */
using AlraBex.Services.Contracts.Test;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        #region Trasform (DC to Model)

        /// <summary>
        /// Fills the given model from dc, creating a new model when model is null; a null dc
        /// returns model exactly as passed, which may be null. Nested properties whose contract
        /// value is null keep whatever the model already held.
        /// </summary>
        public static HusbandModel
            Transform(HusbandModel model,
                      HusbandDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new HusbandModel();

                // Internal Properties
                model.InternalUID = dc.InternalUID;

                // Id
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes Value and OriginalValue
                // match right after loading.
                model.Id.OriginalValue = model.Id.Value;

                // SimpleMarriage
                if (dc.SimpleMarriage != null)
                {
                    model.SimpleMarriage.Value = Transform(model.SimpleMarriage.Value, dc.SimpleMarriage);
                    model.SimpleMarriage.OriginalValue = model.SimpleMarriage.Value;
                }

                // SimpleNullableMarriage
                if (dc.SimpleNullableMarriage != null)
                {
                    model.SimpleNullableMarriage.Value = Transform(model.SimpleNullableMarriage.Value, dc.SimpleNullableMarriage);
                    model.SimpleNullableMarriage.OriginalValue = model.SimpleNullableMarriage.Value;
                }

                // ListMarriage
                if (dc.ListMarriage != null)
                {
                    model.ListMarriage.Value = Transform(model.ListMarriage.Value, dc.ListMarriage);
                    model.ListMarriage.OriginalValue = model.ListMarriage.Value;
                }

                // ListNullableMarriage
                if (dc.ListNullableMarriage != null)
                {
                    model.ListNullableMarriage.Value = Transform(model.ListNullableMarriage.Value, dc.ListNullableMarriage);
                    model.ListNullableMarriage.OriginalValue = model.ListNullableMarriage.Value;
                }

                // Houses
                if (dc.Houses != null)
                {
                    model.Houses.Value = Transform(model.Houses.Value, dc.Houses);
                    model.Houses.OriginalValue = model.Houses.Value;
                }

                // Audit
				ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Null or empty dcs returns list untouched, so a null list stays null. Otherwise list is
        /// created if needed and HasMoreChildNodes is copied from the contract list.
        /// </summary>
        public static NodeBase<HusbandModelValueNode>
            Transform(NodeBase<HusbandModelValueNode> list,
                      CustomListDataContract<HusbandDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new NodeBase<HusbandModelValueNode>();

                // Load List Properties
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keyed by InternalUID; ToDictionary throws if two existing children share a UID.
                // The dictionary is kept current below, so duplicate UIDs within dcs map to one
                // model.
                Dictionary<Guid, HusbandModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (HusbandDataContract dc in dcs.Items)
                {
                    // An unseen UID gets a new model appended as a child. A known UID, for example
                    // a second contract with the same UID in one call, is written over the
                    // existing model in place without adding a node.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        HusbandModel model = Transform(null, dc);
                        list.AddChildNode(new HusbandModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dictionary[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion
    }
}
