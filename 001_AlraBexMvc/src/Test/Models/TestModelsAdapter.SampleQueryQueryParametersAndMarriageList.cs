/*
 * Converts between MVC models and service data contracts for two record kinds: sample query
 * parameters and marriage list entries. Model-to-contract methods build a new contract and copy
 * only the fields whose model wrapper exists and holds a value. Their list overloads walk the
 * child nodes of a NodeBase tree and call the single-record method for each child.
 * Contract-to-model methods write each copied value into both Value and OriginalValue, so the
 * loaded value is also the baseline. The list version merges contracts into an existing tree by
 * InternalUID. The create and update variants fill separate contract types, and only the update
 * one carries VersionNumber.
 */
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts;
using AlraBex.Services.Contracts.Test;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// TestModelsAdapter
    /// </summary>
    public static partial class TestModelsAdapter
    {
        public static SampleQueryQueryParametersDataContract Transform(SampleQueryQueryParametersModel model)
        {
            // Stays null when the model is null, so callers get null rather than an empty
            // contract.
            SampleQueryQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new SampleQueryQueryParametersDataContract();

                // The model is already known to be non-null here, so InternalUID is always copied.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A missing wrapper and a wrapper without a value both leave the contract's
                // GetAuditFields at its default.
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    ((SampleQueryQueryParametersDataContractGenerated)dc).GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }

        public static CustomListDataContract<SampleQueryQueryParametersDataContract> Transform(NodeBase<SampleQueryQueryParametersModelValueNode> models)
        {
            // Result is null, not an empty list, when the tree is null or has no child nodes.
            CustomListDataContract<SampleQueryQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SampleQueryQueryParametersDataContract>();
                dcs.Items = new CustomList<SampleQueryQueryParametersDataContract>();
                // Items keep the order of ChildNodes; a child whose Value is null adds a null
                // entry, because the single-record Transform returns null for it.
                foreach (var modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(TestModelsAdapter.Transform(modelNode.Value));
                }
            }

            return dcs;
        }

        public static SampleQueryQueryParametersModel Transform(SampleQueryQueryParametersModel model, SampleQueryQueryParametersDataContract dc)
        {
            // A null contract returns the passed model untouched, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SampleQueryQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // The contract's GetAuditFields is nullable, so an absent value leaves the model's
                // field as it was.
                if (((SampleQueryQueryParametersDataContractGenerated)dc).GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = ((SampleQueryQueryParametersDataContractGenerated)dc).GetAuditFields;
                    // The value just loaded becomes the baseline, so Value and OriginalValue match
                    // after this call.
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }

        public static NodeBase<SampleQueryQueryParametersModelValueNode> Transform(NodeBase<SampleQueryQueryParametersModelValueNode> list, CustomListDataContract<SampleQueryQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the tree as passed, possibly null, without
            // touching its HasMoreChildNodes flag.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SampleQueryQueryParametersModelValueNode>();
                }
                // The paging flag comes from the service result and replaces whatever the tree
                // held before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID so incoming contracts can be
                // matched to them; two existing children with the same InternalUID would make
                // ToDictionary throw.
                var hash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: existing children A and B, incoming [B, C, C]. B is updated in
                    // place. C is appended once, and the second C updates that new model, because
                    // it was added to the index.
                    if (!hash.ContainsKey(dc.InternalUID))
                    {
                        var model = TestModelsAdapter.Transform((SampleQueryQueryParametersModel)null, dc);
                        list.AddChildNode(new SampleQueryQueryParametersModelValueNode(model));
                        // Registering the new model here makes a repeated InternalUID later in the
                        // same batch take the update branch instead of adding a second node.
                        hash.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place; the return value is the same
                        // reference, so it is not needed.
                        TestModelsAdapter.Transform(hash[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
         #region MarriageListModel

        //1
        public static MarriageListDataContract Transform(MarriageListModel model)
        {
            // Full contract conversion. Unlike TransformToCreate and TransformToUpdate, it also
            // copies audit data from the model.
            MarriageListDataContract dc = null;

            if (model != null)
            {
                dc = new MarriageListDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ChurchName != null && model.ChurchName.HasValue)
                {
                    ((MarriageListDataContractGenerated)dc).ChurchName = model.ChurchName.Value;
                }
                // The wrapper's Value is itself nullable, so a second .Value unwraps it; this
                // assumes the inner value is set whenever the wrapper reports HasValue.
                if (model.Id != null && model.Id.HasValue)
                {
                    ((MarriageListDataContractGenerated)dc).Id = model.Id.Value.Value;
                }
                if (model.HusbandListMarriageId != null && model.HusbandListMarriageId.HasValue)
                {
                    ((MarriageListDataContractGenerated)dc).HusbandListMarriageId = model.HusbandListMarriageId.Value;
                }
                // The nullable and non-nullable husband and wife marriage ids are separate fields,
                // each copied only when its own wrapper has a value.
                if (model.HusbandListNullableMarriageId != null && model.HusbandListNullableMarriageId.HasValue)
                {
                    ((MarriageListDataContractGenerated)dc).HusbandListNullableMarriageId = model.HusbandListNullableMarriageId.Value;
                }
                if (model.WifeListMarriageId != null && model.WifeListMarriageId.HasValue)
                {
                    ((MarriageListDataContractGenerated)dc).WifeListMarriageId = model.WifeListMarriageId.Value;
                }
                if (model.WifeListNullableMarriageId != null && model.WifeListNullableMarriageId.HasValue)
                {
                    ((MarriageListDataContractGenerated)dc).WifeListNullableMarriageId = model.WifeListNullableMarriageId.Value;
                }


                // Runs after every field copy and fills the audit fields of the same contract from
                // the model.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        //2
        public static CustomListDataContract<MarriageListDataContract> Transform(NodeBase<MarriageListModelValueNode> models)
        {
            // Same rules as the sample query list overload: null for a null or childless tree,
            // otherwise one contract per child in child order.
            CustomListDataContract<MarriageListDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MarriageListDataContract>();
                dcs.Items = new CustomList<MarriageListDataContract>();
                foreach (var modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(TestModelsAdapter.Transform(modelNode.Value));
                }
            }

            return dcs;
        }

        //3
        public static MarriageListCreateDataContract TransformToCreate(MarriageListModel model)
        {
            // Builds the create contract from the same fields as Transform. No audit data and no
            // version number are copied here.
            MarriageListCreateDataContract dc = null;

            if (model != null)
            {
                dc = new MarriageListCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ChurchName != null && model.ChurchName.HasValue)
                {
                    ((MarriageListCreateDataContractGenerated)dc).ChurchName = model.ChurchName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    ((MarriageListCreateDataContractGenerated)dc).Id = model.Id.Value.Value;
                }
                if (model.HusbandListMarriageId != null && model.HusbandListMarriageId.HasValue)
                {
                    ((MarriageListCreateDataContractGenerated)dc).HusbandListMarriageId = model.HusbandListMarriageId.Value;
                }
                if (model.HusbandListNullableMarriageId != null && model.HusbandListNullableMarriageId.HasValue)
                {
                    ((MarriageListCreateDataContractGenerated)dc).HusbandListNullableMarriageId = model.HusbandListNullableMarriageId.Value;
                }
                if (model.WifeListMarriageId != null && model.WifeListMarriageId.HasValue)
                {
                    ((MarriageListCreateDataContractGenerated)dc).WifeListMarriageId = model.WifeListMarriageId.Value;
                }
                if (model.WifeListNullableMarriageId != null && model.WifeListNullableMarriageId.HasValue)
                {
                    ((MarriageListCreateDataContractGenerated)dc).WifeListNullableMarriageId = model.WifeListNullableMarriageId.Value;
                }

            }
            return dc;
        }
        //4
        public static CustomListDataContract<MarriageListCreateDataContract> TransformToCreate(NodeBase<MarriageListModelValueNode> models)
        {
            // Each child goes through TransformToCreate, so the items carry create contracts.
            CustomListDataContract<MarriageListCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MarriageListCreateDataContract>();
                dcs.Items = new CustomList<MarriageListCreateDataContract>();
                foreach (var modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(TestModelsAdapter.TransformToCreate(modelNode.Value));
                }
            }

            return dcs;
        }

        //5
        public static MarriageListUpdateDataContract TransformToUpdate(MarriageListModel model)
        {
            // Update contract: the same fields as the create contract plus VersionNumber.
            MarriageListUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new MarriageListUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ChurchName != null && model.ChurchName.HasValue)
                {
                    ((MarriageListUpdateDataContractGenerated)dc).ChurchName = model.ChurchName.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    ((MarriageListUpdateDataContractGenerated)dc).Id = model.Id.Value.Value;
                }
                if (model.HusbandListMarriageId != null && model.HusbandListMarriageId.HasValue)
                {
                    ((MarriageListUpdateDataContractGenerated)dc).HusbandListMarriageId = model.HusbandListMarriageId.Value;
                }
                if (model.HusbandListNullableMarriageId != null && model.HusbandListNullableMarriageId.HasValue)
                {
                    ((MarriageListUpdateDataContractGenerated)dc).HusbandListNullableMarriageId = model.HusbandListNullableMarriageId.Value;
                }
                if (model.WifeListMarriageId != null && model.WifeListMarriageId.HasValue)
                {
                    ((MarriageListUpdateDataContractGenerated)dc).WifeListMarriageId = model.WifeListMarriageId.Value;
                }
                if (model.WifeListNullableMarriageId != null && model.WifeListNullableMarriageId.HasValue)
                {
                    ((MarriageListUpdateDataContractGenerated)dc).WifeListNullableMarriageId = model.WifeListNullableMarriageId.Value;
                }
                // VersionNumber is unwrapped twice like Id and is only sent when the model's
                // wrapper has a value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    ((MarriageListUpdateDataContractGenerated)dc).VersionNumber = model.VersionNumber.Value.Value;
                }

            }
            return dc;
        }
        //6
        public static CustomListDataContract<MarriageListUpdateDataContract> TransformToUpdate(NodeBase<MarriageListModelValueNode> models)
        {
            // Each child goes through TransformToUpdate, so VersionNumber is included per item
            // where present.
            CustomListDataContract<MarriageListUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MarriageListUpdateDataContract>();
                dcs.Items = new CustomList<MarriageListUpdateDataContract>();
                foreach (var modelNode in models.ChildNodes)
                {
                    dcs.Items.Add(TestModelsAdapter.TransformToUpdate(modelNode.Value));
                }
            }

            return dcs;
        }

        //7
        public static MarriageListModel Transform(MarriageListModel model, MarriageListDataContract dc)
        {
            // A null contract returns the model unchanged; otherwise a missing model is created
            // before fields are written.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MarriageListModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id and ChurchName are always copied, even when the contract holds null, and
                // overwrite any value already in the model.
                model.Id.Value = ((MarriageListDataContractGenerated)dc).Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ChurchName.Value = ((MarriageListDataContractGenerated)dc).ChurchName;
                model.ChurchName.OriginalValue = model.ChurchName.Value;
                // Each marriage id is copied only when the contract value is non-null, so a null
                // from the service keeps whatever the model already had.
                long? HusbandListMarriageId = ((MarriageListDataContractGenerated)dc).HusbandListMarriageId; 
                if (HusbandListMarriageId != null)
                {
                   model.HusbandListMarriageId.Value = ((MarriageListDataContractGenerated)dc).HusbandListMarriageId; 
                   model.HusbandListMarriageId.OriginalValue = model.HusbandListMarriageId.Value;
                }
 
                long? HusbandListNullableMarriageId = ((MarriageListDataContractGenerated)dc).HusbandListNullableMarriageId; 
                if (HusbandListNullableMarriageId != null)
                {
                   model.HusbandListNullableMarriageId.Value = ((MarriageListDataContractGenerated)dc).HusbandListNullableMarriageId; 
                   model.HusbandListNullableMarriageId.OriginalValue = model.HusbandListNullableMarriageId.Value;
                }
 
                long? WifeListMarriageId = ((MarriageListDataContractGenerated)dc).WifeListMarriageId; 
                if (WifeListMarriageId != null)
                {
                   model.WifeListMarriageId.Value = ((MarriageListDataContractGenerated)dc).WifeListMarriageId; 
                   model.WifeListMarriageId.OriginalValue = model.WifeListMarriageId.Value;
                }
 
                // Same rule as the three fields above, read directly from the contract without a
                // local.
                if (((MarriageListDataContractGenerated)dc).WifeListNullableMarriageId != null)
                {
                   model.WifeListNullableMarriageId.Value = ((MarriageListDataContractGenerated)dc).WifeListNullableMarriageId; 
                   model.WifeListNullableMarriageId.OriginalValue = model.WifeListNullableMarriageId.Value;
                }

                // Runs last so the audit fields come from this contract after all data fields have
                // been set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        #endregion
    }
}
