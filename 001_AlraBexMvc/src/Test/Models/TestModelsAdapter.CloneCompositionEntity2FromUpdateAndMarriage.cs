/*
 * Converts between the MVC test models and the service data contracts for the composition and
 * marriage entities, in both directions. The inbound overloads copy each contract field into a
 * model property's Value and set its OriginalValue to the same value. The list overload merges
 * contracts into an existing tree node by InternalUID. The outbound overloads build a plain,
 * create or update contract from a MarriageModel, copying only properties that hold a value. Their
 * list forms convert each child node in order. Null or empty input yields null or the unchanged
 * argument rather than an empty object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlraBex.Services.Contracts.Test;
using AlraBex.Services.Contracts.Test.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Static adapter class for <see cref="MarriageModel" />, <see cref="CloneCompositionEntity2Model" />.
	/// </summary>
	public static partial class TestModelsAdapter
	{
		#region CloneCompositionEntity2Model


		/// <summary>
		/// Adapts <see cref="AlraBex.Services.Contracts.Test.CloneCompositionEntity2UpdateDataContract" /> to <see cref="CloneCompositionEntity2Model" />.
		/// </summary>
		/// <param name="model">Model to adapt to.</param>
		/// <param name="dc">Dc to adapt.</param>
		/// <returns>Model.</returns>
		public static CloneCompositionEntity2Model Transform(CloneCompositionEntity2Model model, AlraBex.Services.Contracts.Test.CloneCompositionEntity2UpdateDataContract dc)
		{
			// A null contract returns the model argument as given, so a call with both arguments
			// null returns null, not an empty model.
			if(dc == null)
			{
				return model;
			}

			// Passing null as the model asks for a fresh instance; the list overload relies on
			// this when it meets an InternalUID it has not seen.
			if(model == null)
			{
				model = new CloneCompositionEntity2Model();
			}
			// InternalUID is the key the list overload matches models and contracts by, so it is
			// copied on every call, including updates of an existing model.
			model.InternalUID = dc.InternalUID;
			model.Id.Value = dc.Id;
			// OriginalValue is read back from the property just assigned, so after the call Value
			// and OriginalValue agree for every copied field. The same pairing repeats below.
			model.Id.OriginalValue = model.Id.Value;
			model.Name.Value = dc.Name;
			model.Name.OriginalValue = model.Name.Value;
			// A null Comp on the contract leaves the model's current Comp Value and OriginalValue
			// unchanged instead of clearing them.
			if(dc.Comp != null)
			{
				// The current Comp value is passed as the target. The nested Transform overload
				// can update that instance in place, or build a new one when it is null.
				model.Comp.Value = Transform(model.Comp.Value, dc.Comp);
				model.Comp.OriginalValue = model.Comp.Value;
			}
			model.VersionNumber.Value = dc.VersionNumber;
			model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			return model;
		}

		/// <summary>
		/// Adapts  <see cref="CustomListDataContract{T}" /> of <see cref="AlraBex.Services.Contracts.Test.CloneCompositionEntity2UpdateDataContract" /> to  <see cref="NodeBase{T}" /> list of <see cref="CloneCompositionEntity2ModelValueNode" />.
		/// </summary>
		/// <param name="list">List to adapt to.</param>
		/// <param name="dcs">The <see cref="AlraBex.Services.Contracts.Test.CloneCompositionEntity2UpdateDataContract" />.</param>
		/// <returns>List of models.</returns>
		public static NodeBase<CloneCompositionEntity2ModelValueNode> Transform(NodeBase<CloneCompositionEntity2ModelValueNode> list, CustomListDataContract<AlraBex.Services.Contracts.Test.CloneCompositionEntity2UpdateDataContract> dcs)
		{
			// A null or empty contract list returns the list argument untouched, which may be
			// null, and leaves HasMoreChildNodes as it was.
			if(dcs != null && dcs.Count > 0)
			{
				if(list == null)
				{
					list = new NodeBase<CloneCompositionEntity2ModelValueNode>();
				}
				// The paging flag is copied from the contract list, so it reflects only the latest
				// batch merged in.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID. ToDictionary throws if two
				// children already in the list share the same InternalUID.
				Dictionary<Guid, CloneCompositionEntity2Model> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				CloneCompositionEntity2Model model;
				foreach(AlraBex.Services.Contracts.Test.CloneCompositionEntity2UpdateDataContract dc in dcs.Items)
				{
					// Example: the list holds A and the contracts carry A and B. A is updated in
					// place, and B becomes a new child appended at the end. Children that are not
					// in the batch stay in the list.
					if(!dict.ContainsKey(dc.InternalUID))
					{
						model = Transform((CloneCompositionEntity2Model)null, dc);
						list.AddChildNode(new CloneCompositionEntity2ModelValueNode(model));
						// Recording the new key means a second contract with the same InternalUID
						// in one batch updates the model just created rather than adding another
						// node.
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is not needed, because a non-null model is filled in
						// place and the same instance is returned.
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion

		#region MarriageModel

		/// <summary>
		/// Adapts <see cref="MarriageModel" /> to <see cref="AlraBex.Services.Contracts.Test.MarriageDataContract" />.
		/// </summary>
		/// <param name="model">Model to adapt.</param>
		/// <returns><see cref="AlraBex.Services.Contracts.Test.MarriageDataContract" />.</returns>
		public static AlraBex.Services.Contracts.Test.MarriageDataContract Transform(MarriageModel model)
		{
			// A null model yields a null contract.
			AlraBex.Services.Contracts.Test.MarriageDataContract dc = null;
			if(model != null)
			{
				dc = new AlraBex.Services.Contracts.Test.MarriageDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// Each property is copied only when its wrapper exists and reports HasValue.
				// Otherwise the contract field keeps its default.
				if(model.ChurchName != null && model.ChurchName.HasValue)
				{
					dc.ChurchName = model.ChurchName.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					// The Id wrapper holds a nullable value, which is unwrapped here after the
					// HasValue check. The husband and wife ids below are assigned as they are.
					dc.Id = model.Id.Value.Value;
				}
				if(model.HusbandSimpleMarriageId != null && model.HusbandSimpleMarriageId.HasValue)
				{
					dc.HusbandSimpleMarriageId = model.HusbandSimpleMarriageId.Value;
				}
				if(model.HusbandSimpleNullableMarriageId != null && model.HusbandSimpleNullableMarriageId.HasValue)
				{
					dc.HusbandSimpleNullableMarriageId = model.HusbandSimpleNullableMarriageId.Value;
				}
				if(model.WifeSimpleMarriageId != null && model.WifeSimpleMarriageId.HasValue)
				{
					dc.WifeSimpleMarriageId = model.WifeSimpleMarriageId.Value;
				}
				if(model.WifeSimpleNullableMarriageId != null && model.WifeSimpleNullableMarriageId.HasValue)
				{
					dc.WifeSimpleNullableMarriageId = model.WifeSimpleNullableMarriageId.Value;
				}
				// Audit fields are filled by the helper only in this plain conversion. The create
				// and update conversions below do not call it.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Adapts list of <see cref="MarriageModel" /> to <see cref="CustomListDataContract{T}" /> of <see cref="AlraBex.Services.Contracts.Test.MarriageDataContract" />.
		/// </summary>
		/// <param name="models">Models to adapt.</param>
		/// <returns><see cref="CustomListDataContract{T}" /> of <see cref="AlraBex.Services.Contracts.Test.MarriageDataContract" />.</returns>
		public static CustomListDataContract<AlraBex.Services.Contracts.Test.MarriageDataContract> Transform(NodeBase<MarriageModelValueNode> models)
		{
			CustomListDataContract<AlraBex.Services.Contracts.Test.MarriageDataContract> dcs = null;
			// A null tree or one without children yields null, not an empty contract list.
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlraBex.Services.Contracts.Test.MarriageDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.MarriageDataContract>();
				foreach(MarriageModelValueNode model in models.ChildNodes)
				{
					// Child order is kept. A child whose Value is null adds a null entry, because
					// the single-model overload returns null for it.
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}

		#endregion

		#region MarriageCreateAdapter


		/// <summary>
		/// Adapts <see cref="MarriageModel" /> to <see cref="AlraBex.Services.Contracts.Test.MarriageCreateDataContract" />.
		/// </summary>
		/// <param name="model">Model to adapt.</param>
		/// <returns><see cref="AlraBex.Services.Contracts.Test.MarriageCreateDataContract" />.</returns>
		public static AlraBex.Services.Contracts.Test.MarriageCreateDataContract TransformToCreate(MarriageModel model)
		{
			// Mirrors the plain conversion field for field, but builds a create contract and fills
			// no audit data.
			AlraBex.Services.Contracts.Test.MarriageCreateDataContract dc = null;
			if(model != null)
			{
				dc = new AlraBex.Services.Contracts.Test.MarriageCreateDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.ChurchName != null && model.ChurchName.HasValue)
				{
					dc.ChurchName = model.ChurchName.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if(model.HusbandSimpleMarriageId != null && model.HusbandSimpleMarriageId.HasValue)
				{
					dc.HusbandSimpleMarriageId = model.HusbandSimpleMarriageId.Value;
				}
				if(model.HusbandSimpleNullableMarriageId != null && model.HusbandSimpleNullableMarriageId.HasValue)
				{
					dc.HusbandSimpleNullableMarriageId = model.HusbandSimpleNullableMarriageId.Value;
				}
				if(model.WifeSimpleMarriageId != null && model.WifeSimpleMarriageId.HasValue)
				{
					dc.WifeSimpleMarriageId = model.WifeSimpleMarriageId.Value;
				}
				if(model.WifeSimpleNullableMarriageId != null && model.WifeSimpleNullableMarriageId.HasValue)
				{
					dc.WifeSimpleNullableMarriageId = model.WifeSimpleNullableMarriageId.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Adapts list of <see cref="MarriageModel" /> to <see cref="AlraBex.Services.Contracts.Test.MarriageCreateDataContract" />.
		/// </summary>
		/// <param name="models">Models to adapt.</param>
		/// <returns><see cref="CustomListDataContract{T}" /> of <see cref="AlraBex.Services.Contracts.Test.MarriageCreateDataContract" />.</returns>
		public static CustomListDataContract<AlraBex.Services.Contracts.Test.MarriageCreateDataContract> TransformToCreate(NodeBase<MarriageModelValueNode> models)
		{
			CustomListDataContract<AlraBex.Services.Contracts.Test.MarriageCreateDataContract> dcs = null;
			// Same null and childless rule as the plain list conversion: either case returns null.
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlraBex.Services.Contracts.Test.MarriageCreateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.MarriageCreateDataContract>();
				foreach(MarriageModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(model.Value));
				}
			}
			return dcs;
		}

		#endregion

		#region MarriageUpdateAdapter


		/// <summary>
		/// Adapts <see cref="MarriageModel" /> to <see cref="AlraBex.Services.Contracts.Test.MarriageUpdateDataContract" />.
		/// </summary>
		/// <param name="model">Model to adapt.</param>
		/// <returns><see cref="AlraBex.Services.Contracts.Test.MarriageUpdateDataContract" />.</returns>
		public static AlraBex.Services.Contracts.Test.MarriageUpdateDataContract TransformToUpdate(MarriageModel model)
		{
			// Mirrors the create conversion and additionally carries VersionNumber.
			AlraBex.Services.Contracts.Test.MarriageUpdateDataContract dc = null;
			if(model != null)
			{
				dc = new AlraBex.Services.Contracts.Test.MarriageUpdateDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.ChurchName != null && model.ChurchName.HasValue)
				{
					dc.ChurchName = model.ChurchName.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if(model.HusbandSimpleMarriageId != null && model.HusbandSimpleMarriageId.HasValue)
				{
					dc.HusbandSimpleMarriageId = model.HusbandSimpleMarriageId.Value;
				}
				if(model.HusbandSimpleNullableMarriageId != null && model.HusbandSimpleNullableMarriageId.HasValue)
				{
					dc.HusbandSimpleNullableMarriageId = model.HusbandSimpleNullableMarriageId.Value;
				}
				if(model.WifeSimpleMarriageId != null && model.WifeSimpleMarriageId.HasValue)
				{
					dc.WifeSimpleMarriageId = model.WifeSimpleMarriageId.Value;
				}
				if(model.WifeSimpleNullableMarriageId != null && model.WifeSimpleNullableMarriageId.HasValue)
				{
					dc.WifeSimpleNullableMarriageId = model.WifeSimpleNullableMarriageId.Value;
				}
				// VersionNumber is copied only in the update conversion. The plain and create
				// contracts are built without it.
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					// Like Id, the VersionNumber wrapper holds a nullable value that is unwrapped
					// once HasValue is true.
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Adapts list of <see cref="MarriageModel" /> to <see cref="AlraBex.Services.Contracts.Test.MarriageUpdateDataContract" />.
		/// </summary>
		/// <param name="models">Models to adapt.</param>
		/// <returns><see cref="CustomListDataContract{T}" /> of <see cref="AlraBex.Services.Contracts.Test.MarriageUpdateDataContract" />.</returns>
		public static CustomListDataContract<AlraBex.Services.Contracts.Test.MarriageUpdateDataContract> TransformToUpdate(NodeBase<MarriageModelValueNode> models)
		{
			// Returns null for a null or childless tree. Otherwise it holds one update contract
			// per child.
			CustomListDataContract<AlraBex.Services.Contracts.Test.MarriageUpdateDataContract> dcs = null;
			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlraBex.Services.Contracts.Test.MarriageUpdateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.MarriageUpdateDataContract>();
				foreach(MarriageModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return dcs;
		}

		#endregion


		/// <summary>
		/// Adapts <see cref="AlraBex.Services.Contracts.Test.MarriageDataContract" /> to <see cref="MarriageModel" />.
		/// </summary>
		/// <param name="model">Model to adapt to.</param>
		/// <param name="dc">Dc to adapt.</param>
		/// <returns>Model.</returns>
		public static MarriageModel Transform(MarriageModel model, AlraBex.Services.Contracts.Test.MarriageDataContract dc)
		{
			// A null contract returns the model argument unchanged, which may itself be null.
			if(dc == null)
			{
				return model;
			}

			// A null model argument makes the method create and return a new MarriageModel.
			if(model == null)
			{
				model = new MarriageModel();
			}
			model.InternalUID = dc.InternalUID;
			// Id and ChurchName are assigned unconditionally, so a null in the contract overwrites
			// whatever the model held.
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
			model.ChurchName.Value = dc.ChurchName;
			model.ChurchName.OriginalValue = model.ChurchName.Value;
			// Husband
			if(dc.HusbandSimpleMarriageId != null)
			{
				// The husband and wife ids are copied only when the contract field is non-null.
				// Otherwise the model keeps its previous Value and OriginalValue for that id.
				model.HusbandSimpleMarriageId.Value = dc.HusbandSimpleMarriageId;
				model.HusbandSimpleMarriageId.OriginalValue = model.HusbandSimpleMarriageId.Value;
			}

			// Husband
			if(dc.HusbandSimpleNullableMarriageId != null)
			{
				model.HusbandSimpleNullableMarriageId.Value = dc.HusbandSimpleNullableMarriageId;
				model.HusbandSimpleNullableMarriageId.OriginalValue = model.HusbandSimpleNullableMarriageId.Value;
			}

			// Wife
			if(dc.WifeSimpleMarriageId != null)
			{
				model.WifeSimpleMarriageId.Value = dc.WifeSimpleMarriageId;
				model.WifeSimpleMarriageId.OriginalValue = model.WifeSimpleMarriageId.Value;
			}

			// Wife
			if(dc.WifeSimpleNullableMarriageId != null)
			{
				model.WifeSimpleNullableMarriageId.Value = dc.WifeSimpleNullableMarriageId;
				model.WifeSimpleNullableMarriageId.OriginalValue = model.WifeSimpleNullableMarriageId.Value;
			}
			// Audit fields are copied by the helper last, after all other properties have been
			// set.
			ModelAdapterHelper.FillModelAudit(model, dc);
			return model;
		}
	}
}
