/*
 * Converts between service data contracts and MVC tree models for marriage and clone-composition
 * records. For marriages, data flows from contracts into models: each list overload merges a page
 * of contracts into an existing NodeBase, keyed by InternalUID, and calls the matching single-item
 * Transform to fill a new or existing MarriageModel. Every field copied into a marriage model also
 * has its OriginalValue set to the loaded value. For CloneCompositionEntity1, data flows from
 * models into plain, create and update contracts, and a field is copied only when its wrapper
 * exists and has a value.
 */
using AlraBex.Services.Contracts.Test;
using AlraBex.Services.Contracts.Test.Generated;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        #region MarriageModel

	/// <summary>
	/// Merges marriage contracts into list and returns it. If dcs is null or empty, list comes back
	/// as passed, possibly still null, and its HasMoreChildNodes is left untouched. Example: list
	/// holds UIDs A and B and dcs holds B and C, so B's model is refreshed in place, a node for C
	/// is appended, and A stays.
	/// </summary>
	public static NodeBase<MarriageModelValueNode> Transform(NodeBase<MarriageModelValueNode> list, CustomListDataContract<MarriageDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MarriageModelValueNode>();
                }

                // Mirrors the contract list's paging flag onto the node list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing nodes' models by InternalUID. ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                var tempDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MarriageModel temp;

                foreach (var dc in dcs.Items)
                {
		   // Adding each new model to the index as well means a UID repeated later in the same dcs
		   // updates that model instead of appending a second node.
		   if (!tempDictionary.ContainsKey(dc.InternalUID))
                    {
                        temp = Transform(null, dc);
                        list.AddChildNode(new MarriageModelValueNode(temp));
                        tempDictionary.Add(dc.InternalUID, temp);
                    }
                    else
                    {
                        // The return value is ignored because the indexed model is mutated in
                        // place.
                        Transform(tempDictionary[dc.InternalUID], dc);
                    }
                }
             }

            return list;
        }

        /// <summary>
        /// Fills model from a create contract, creating the model when it is null; a null dc
        /// returns model unchanged. Id and ChurchName are always overwritten, even with null. The
        /// four spouse id fields are copied only when non-null, so a null in the contract keeps the
        /// model's earlier value.
        /// </summary>
        public static MarriageModel Transform(MarriageModel model, MarriageCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MarriageModel();
                }

                model.InternalUID = dc.InternalUID;

		model.Id.Value = dc.Id;
                // Each copied field gets its OriginalValue set to the value just assigned, so the
                // baseline matches the loaded data.
                model.Id.OriginalValue = model.Id.Value;

		model.ChurchName.Value = dc.ChurchName;
                model.ChurchName.OriginalValue = model.ChurchName.Value;

		if (dc.HusbandSimpleMarriageId != null)
                {
                    model.HusbandSimpleMarriageId.Value = dc.HusbandSimpleMarriageId;
                    model.HusbandSimpleMarriageId.OriginalValue = model.HusbandSimpleMarriageId.Value;
                }

		if (dc.HusbandSimpleNullableMarriageId != null)
                {
                    model.HusbandSimpleNullableMarriageId.Value = dc.HusbandSimpleNullableMarriageId;
                    model.HusbandSimpleNullableMarriageId.OriginalValue = model.HusbandSimpleNullableMarriageId.Value;
                }

		if (dc.WifeSimpleMarriageId != null)
                {
                    model.WifeSimpleMarriageId.Value = dc.WifeSimpleMarriageId;
                    model.WifeSimpleMarriageId.OriginalValue = model.WifeSimpleMarriageId.Value;
                }

		if (dc.WifeSimpleNullableMarriageId != null) {
                    model.WifeSimpleNullableMarriageId.Value = dc.WifeSimpleNullableMarriageId;
                    model.WifeSimpleNullableMarriageId.OriginalValue = model.WifeSimpleNullableMarriageId.Value;
                }

            }
            return model;
        }


        /// <summary>
        /// Same merge by InternalUID as the list overload above, but for create contracts, using
        /// the create overload for each item.
        /// </summary>
        public static NodeBase<MarriageModelValueNode> Transform(NodeBase<MarriageModelValueNode> list, CustomListDataContract<MarriageCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MarriageModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tempDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MarriageModel temp;

                foreach (var dc in dcs.Items)
                {
		   if (!tempDictionary.ContainsKey(dc.InternalUID))
                    {
                        temp = Transform(null, dc);
                        list.AddChildNode(new MarriageModelValueNode(temp));
                        tempDictionary.Add(dc.InternalUID, temp);
                    }
                    else
                    {
                        Transform(tempDictionary[dc.InternalUID], dc);
                    }
                }
             }

            return list;
        }

        /// <summary>
        /// Same field copying as the create overload, and VersionNumber is also copied
        /// unconditionally.
        /// </summary>
        public static MarriageModel Transform(MarriageModel model, MarriageUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MarriageModel();
                }

                model.InternalUID = dc.InternalUID;

		model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

		model.ChurchName.Value = dc.ChurchName;
                model.ChurchName.OriginalValue = model.ChurchName.Value;

		if (dc.HusbandSimpleMarriageId != null)
                {
                    model.HusbandSimpleMarriageId.Value = dc.HusbandSimpleMarriageId;
                    model.HusbandSimpleMarriageId.OriginalValue = model.HusbandSimpleMarriageId.Value;
                }

		if (dc.HusbandSimpleNullableMarriageId != null)
                {
                    model.HusbandSimpleNullableMarriageId.Value = dc.HusbandSimpleNullableMarriageId;
                    model.HusbandSimpleNullableMarriageId.OriginalValue = model.HusbandSimpleNullableMarriageId.Value;
                }

		if (dc.WifeSimpleMarriageId != null)
                {
                    model.WifeSimpleMarriageId.Value = dc.WifeSimpleMarriageId;
                    model.WifeSimpleMarriageId.OriginalValue = model.WifeSimpleMarriageId.Value;
                }

		if (dc.WifeSimpleNullableMarriageId != null) {
                    model.WifeSimpleNullableMarriageId.Value = dc.WifeSimpleNullableMarriageId;
                    model.WifeSimpleNullableMarriageId.OriginalValue = model.WifeSimpleNullableMarriageId.Value;
                }

		// VersionNumber is overwritten even when the contract's value is null, unlike the spouse
		// id fields above.
		model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }


        /// <summary>
        /// Same merge by InternalUID, using the update overload for each item, so VersionNumber is
        /// refreshed on existing nodes too.
        /// </summary>
        public static NodeBase<MarriageModelValueNode> Transform(NodeBase<MarriageModelValueNode> list, CustomListDataContract<MarriageUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MarriageModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tempDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MarriageModel temp;

                foreach (var dc in dcs.Items)
                {
		   if (!tempDictionary.ContainsKey(dc.InternalUID))
                    {
                        temp = Transform(null, dc);
                        list.AddChildNode(new MarriageModelValueNode(temp));
                        tempDictionary.Add(dc.InternalUID, temp);
                    }
                    else
                    {
                        Transform(tempDictionary[dc.InternalUID], dc);
                    }
                }
             }

            return list;
        }
	#endregion


	#region CloneCompositionEntity1Model

		#region CloneCompositionEntity1DataContract

        /// <summary>
        /// Builds a plain contract from model, or returns null for a null model. A field whose
        /// wrapper is null or has no value leaves the contract property at its default.
        /// </summary>
        public static CloneCompositionEntity1DataContract Transform(CloneCompositionEntity1Model model)
        {
            CloneCompositionEntity1DataContract result = null;

            if (model != null)
            {
                result = new CloneCompositionEntity1DataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

				if (model.Name != null && model.Name.HasValue)
				{
                    result.Name = model.Name.Value;
                }

				if (model.Comp != null)
				{
                    // The nested Comp collection is converted with TransformToCUDList; a null Comp
                    // leaves result.Comp unset.
                    result.Comp = TransformToCUDList(model.Comp);
                }

				if (model.Id != null && model.Id.HasValue)
				{
                    // Id's Value is itself nullable and is unwrapped with .Value. This relies on
                    // HasValue being true only when that inner value is non-null; otherwise .Value
                    // throws InvalidOperationException.
                    result.Id = model.Id.Value.Value;
                }

				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }


                // Audit data is copied only in this plain conversion; the create and update
                // conversions below do not call FillAuditData.
                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        /// <summary>
        /// Converts each child node's model in order. A null or childless node list yields null
        /// rather than an empty contract list, and HasMoreEntities is not set.
        /// </summary>
        public static CustomListDataContract<CloneCompositionEntity1DataContract> Transform(NodeBase<CloneCompositionEntity1ModelValueNode> models)
        {
            CustomListDataContract<CloneCompositionEntity1DataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CloneCompositionEntity1DataContract>();
                result.Items = new CustomList<CloneCompositionEntity1DataContract>();
                foreach (CloneCompositionEntity1ModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }

            return result;
        }

		#region TransformToCreate

        /// <summary>
        /// Same field rules as the plain conversion, minus the audit data, producing a create
        /// contract; a null model yields null.
        /// </summary>
        public static CloneCompositionEntity1CreateDataContract TransformToCreate(CloneCompositionEntity1Model model)
        {
            CloneCompositionEntity1CreateDataContract result = null;

            if (model != null)
            {
                result = new CloneCompositionEntity1CreateDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

				if (model.Name != null && model.Name.HasValue)
				{
                    result.Name = model.Name.Value;
                }



				if (model.Comp != null)
				{
                    result.Comp = TransformToCUDList(model.Comp);
                }

				if (model.Id != null && model.Id.HasValue)
				{
                    result.Id = model.Id.Value.Value;
                }

				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

            }

            return result;
        }

        

        /// <summary>
        /// Like the plain list conversion, but each node goes through TransformToCreate; a null or
        /// childless node list again gives null.
        /// </summary>
        public static CustomListDataContract<CloneCompositionEntity1CreateDataContract> TransformToCreate(NodeBase<CloneCompositionEntity1ModelValueNode> models)
        {
            CustomListDataContract<CloneCompositionEntity1CreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CloneCompositionEntity1CreateDataContract>();
                result.Items = new CustomList<CloneCompositionEntity1CreateDataContract>();
                foreach (CloneCompositionEntity1ModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }

            return result;
        }
		#endregion


		#region TransformToUpdate

        /// <summary>
        /// Same field rules as TransformToCreate, plus VersionNumber, producing an update contract.
        /// </summary>
        public static CloneCompositionEntity1UpdateDataContract TransformToUpdate(CloneCompositionEntity1Model model)
        {
            CloneCompositionEntity1UpdateDataContract result = null;

            if (model != null)
            {
                result = new CloneCompositionEntity1UpdateDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

				if (model.Name != null && model.Name.HasValue)
				{
                    result.Name = model.Name.Value;
                }



				if (model.Comp != null)
				{
                    result.Comp = TransformToCUDList(model.Comp);
                }

				if (model.Id != null && model.Id.HasValue)
				{
                    result.Id = model.Id.Value.Value;
                }

				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

				// Like Id, VersionNumber holds a nullable that is unwrapped only after the
				// HasValue check.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return result;
        }
		#endregion

		#endregion

	#endregion

    }
}
