/*
 * Turns SimpleGen2Entity service data contracts, both the full contract and the attribute-group-2
 * contract, into SimpleGen2EntityModel instances and into NodeBase lists of value nodes. Each
 * single-entity Transform fills the model it is given, or a new one, and copies every field's
 * Value into its OriginalValue so Value and OriginalValue match after loading. The list overloads
 * match incoming contracts to existing models by InternalUID and then call the single-entity
 * overload for each item. Nested compositions go back through these same overloads, so existing
 * nested models are updated rather than replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.ModelTests.Models
{
	/// <summary>
	/// AlraBex.Mvc.ModelTests.ModelTestsModelsAdapter
	/// Adapter from <see cref="SimpleGen2EntityDataContract">SimpleGen2EntityDataContract</see> to <see cref="SimpleGen2EntityModel">SimpleGen2EntityModel</see> and vice versa.
	/// </summary>
	public static partial class ModelTestsModelsAdapter
	{
		/// <summary>
		/// Transforms datacontract to model.
		/// </summary>
		public static SimpleGen2EntityModel Transform(SimpleGen2EntityModel model, SimpleGen2EntityDataContract dc)
		{
			// A null contract returns the model argument untouched, which may itself be null.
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
				// Only the cultures present in the contract are written; this loop does not remove
				// cultures the model already holds.
				if (dc.MultiLangAtt != null && dc.MultiLangAtt != null)
				{
					foreach (MultiLanguageDataContractValue<string> dcMLA in dc.MultiLangAtt)
					{
						model.MultiLangAtt.SetValueFromCulture(dcMLA.Language, dcMLA.Value);
					}
				}

				if (dc.SimpleCompositionZero2One != null)
				{
					// The current nested value is passed in, so an existing nested model is
					// updated in place. A null nested contract leaves the model's previous nested
					// value unchanged.
					model.SimpleCompositionZero2One.Value = Transform(model.SimpleCompositionZero2One.Value, dc.SimpleCompositionZero2One);
					model.SimpleCompositionZero2One.OriginalValue = model.SimpleCompositionZero2One.Value;
				}

				if (dc.SimpleCompositionOne2Many != null)
				{
					model.SimpleCompositionOne2Many.Value = Transform(model.SimpleCompositionOne2Many.Value, dc.SimpleCompositionOne2Many);
					model.SimpleCompositionOne2Many.OriginalValue = model.SimpleCompositionOne2Many.Value;
				}

				// This call has no null guard. The overload it reaches decides what a null or
				// empty contract member produces.
				model.NonPersistableCompositionOne2Many.Value = Transform(model.NonPersistableCompositionOne2Many.Value, dc.NonPersistableCompositionOne2Many);
				model.NonPersistableCompositionOne2Many.OriginalValue = model.NonPersistableCompositionOne2Many.Value;
				// Ids are copied only when present, so a null id in the contract keeps whatever id
				// the model already had.
				if (dc.SimpleGen2EntitySimpleCompositionZero2OneId != null)
				{
					model.SimpleGen2EntitySimpleCompositionZero2OneId.Value = dc.SimpleGen2EntitySimpleCompositionZero2OneId;
					model.SimpleGen2EntitySimpleCompositionZero2OneId.OriginalValue = model.SimpleGen2EntitySimpleCompositionZero2OneId.Value;
				}

				if (dc.SimpleGen2EntitySimpleCompositionOne2ManyId != null)
				{
					model.SimpleGen2EntitySimpleCompositionOne2ManyId.Value = dc.SimpleGen2EntitySimpleCompositionOne2ManyId;
					model.SimpleGen2EntitySimpleCompositionOne2ManyId.OriginalValue = model.SimpleGen2EntitySimpleCompositionOne2ManyId.Value;
				}

				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

				// Audit data is filled last by the shared helper, after all entity fields are set.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// Transform data contract list to NodeBase with <see cref="SimpleGen2EntityModelValueNode"/> nodes
		/// </summary>
		/// <param name="list">List of nodes <see cref="NodeBase{T}"/> to be updated with data contracts transformed to models or null</param>
		/// <param name="dcs">Data contracts </param>
		/// <returns>List with value nodes.</returns>
		public static NodeBase<SimpleGen2EntityModelValueNode> Transform(NodeBase<SimpleGen2EntityModelValueNode> list, CustomListDataContract<SimpleGen2EntityDataContract> dcs)
		{
			// A null or empty contract list returns the list argument as passed, possibly null,
			// and leaves its HasMoreChildNodes flag unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<SimpleGen2EntityModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes existing nodes by InternalUID so incoming items can be merged.
				// ToDictionary throws if the existing list already holds two nodes with the same
				// UID.
				Dictionary<Guid, SimpleGen2EntityModel> internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (SimpleGen2EntityDataContract dc in dcs.Items)
				{
					// Example: the list holds A and dcs holds A, B, B. A is updated in place, the
					// first B is appended and indexed, and the second B updates that new model
					// instead of being appended twice.
					if (!internalUIDs.ContainsKey(dc.InternalUID))
					{
						// The null cast selects the full-contract overload, which then creates the
						// model.
						SimpleGen2EntityModel model = Transform((SimpleGen2EntityModel)null, dc);
						list.AddChildNode(new SimpleGen2EntityModelValueNode(model));
						internalUIDs.Add(dc.InternalUID, model);
					} else
					{
						// The return value can be ignored because the indexed model is non-null
						// and is filled in place.
						Transform(internalUIDs[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Transforms datacontract to model.
		/// </summary>
		public static SimpleGen2EntityModel Transform(SimpleGen2EntityModel model, SimpleGen2EntityAttGrp2DataContract dc)
		{
			// Only InternalUID, TextAtt, IntegerAtt, BooleanAtt and DefaultLanguage are copied.
			// Other fields of an existing model keep their values, and no audit data is filled.
			if (dc != null)
			{
				if (model == null)
				{
					model = new SimpleGen2EntityModel();
				}

				model.InternalUID = dc.InternalUID;
				model.TextAtt.Value = dc.TextAtt;
				model.TextAtt.OriginalValue = model.TextAtt.Value;
				model.IntegerAtt.Value = dc.IntegerAtt;
				model.IntegerAtt.OriginalValue = model.IntegerAtt.Value;
				model.BooleanAtt.Value = dc.BooleanAtt;
				model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}

			return model;
		}

		/// <summary>
		/// Transform data contract list to NodeBase with <see cref="SimpleGen2EntityModelValueNode"/> nodes
		/// </summary>
		/// <param name="list">List of nodes <see cref="NodeBase{T}"/> to be updated with data contracts transformed to models or null</param>
		/// <param name="dcs">Data contracts </param>
		/// <returns>List with value nodes.</returns>
		public static NodeBase<SimpleGen2EntityModelValueNode> Transform(NodeBase<SimpleGen2EntityModelValueNode> list, CustomListDataContract<SimpleGen2EntityAttGrp2DataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<SimpleGen2EntityModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The merge works like the full-contract list overload, so group-2 contracts can
				// refresh models that an earlier call already added.
				Dictionary<Guid, SimpleGen2EntityModel> internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (SimpleGen2EntityAttGrp2DataContract dc in dcs.Items)
				{
					if (!internalUIDs.ContainsKey(dc.InternalUID))
					{
						// The null cast selects the attribute-group-2 overload.
						SimpleGen2EntityModel model = Transform((SimpleGen2EntityModel)null, dc);
						list.AddChildNode(new SimpleGen2EntityModelValueNode(model));
						internalUIDs.Add(dc.InternalUID, model);
					} else
					{
						Transform(internalUIDs[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
	}
}
