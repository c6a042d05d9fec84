/*
 * Copies service data contracts for a wife entity into the MVC WifeModel and into node trees of
 * such models, in three parallel pairs of overloads for the read, create and update contract
 * shapes. Each single-item Transform fills a given model or creates one, sets each wrapped field's
 * OriginalValue equal to its new Value so the result starts as an unchanged baseline, and passes
 * nested marriage and house data to the matching Transform overloads. Each list Transform merges
 * incoming contracts into an existing node tree by InternalUID, using the single-item overload
 * both to build new models and to refresh existing ones in place.
 */
using AlraBex.Services.Contracts.Test;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
	{
		#region WifeModel
		/// <summary>
		/// Returns the model unchanged, possibly null, when dc is null; otherwise mutates and
		/// returns the same instance passed in, or a new one.
		/// </summary>
		public static WifeModel Transform(WifeModel model, WifeDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) { model = new WifeModel(); }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue right after Value makes the field compare as unedited, so
				// only later user changes show up as differences.
				model.Id.OriginalValue = model.Id.Value;
				// A null nested contract leaves the model's current value untouched rather than
				// clearing it, so a partial contract does not wipe data already loaded.
				if (dc.SimpleMarriage != null)
				{
					model.SimpleMarriage.Value = Transform(model.SimpleMarriage.Value, dc.SimpleMarriage);
					model.SimpleMarriage.OriginalValue = model.SimpleMarriage.Value;
				}
				if (dc.SimpleNullableMarriage != null)
				{
					model.SimpleNullableMarriage.Value = Transform(model.SimpleNullableMarriage.Value, dc.SimpleNullableMarriage);
					model.SimpleNullableMarriage.OriginalValue = model.SimpleNullableMarriage.Value;
				}
				if (dc.ListMarriage != null)
				{
					model.ListMarriage.Value = Transform(model.ListMarriage.Value, dc.ListMarriage);
					model.ListMarriage.OriginalValue = model.ListMarriage.Value;
				}
				if (dc.ListNullableMarriage != null)
				{
					model.ListNullableMarriage.Value = Transform(model.ListNullableMarriage.Value, dc.ListNullableMarriage);
					model.ListNullableMarriage.OriginalValue = model.ListNullableMarriage.Value;
				}
				if (dc.Houses != null)
				{
					model.Houses.Value = Transform(model.Houses.Value, dc.Houses);
					model.Houses.OriginalValue = model.Houses.Value;
				}
				// Audit data is copied only for this read contract; the create and update
				// overloads below skip it.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		/// <summary>
		/// Merges rather than replaces: nodes whose InternalUID is absent from dcs stay in the
		/// list, and nothing is ever removed.
		/// </summary>
		public static NodeBase<WifeModelValueNode> Transform(NodeBase<WifeModelValueNode> list, CustomListDataContract<WifeDataContract> dcs)
		{
			// A null or empty dcs returns list as given, still null if it was null, and leaves
			// HasMoreChildNodes at its old value.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) { list = new NodeBase<WifeModelValueNode>(); }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if the existing list already holds two nodes with the same
				// InternalUID.
				Dictionary<System.Guid, WifeModel> itemsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (WifeDataContract dc in dcs.Items)
				{
					if (!itemsDictionary.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new WifeModelValueNode(model));
						// Registering the new model means a repeated InternalUID later in dcs
						// updates this node instead of adding a second one; for list [A] and dcs
						// [A, B, B], A is refreshed, B is added once and then refreshed again.
						itemsDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value can be ignored because the found model is non-null and
						// Transform mutates it in place.
						Transform(itemsDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
		#region WifeCreateModel
		/// <summary>
		/// Same copy as the read overload but without audit data or a version number.
		/// </summary>
		public static WifeModel Transform(WifeModel model, WifeCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) { model = new WifeModel(); }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.SimpleMarriage != null)
				{
					model.SimpleMarriage.Value = Transform(model.SimpleMarriage.Value, dc.SimpleMarriage);
					model.SimpleMarriage.OriginalValue = model.SimpleMarriage.Value;
				}
				if (dc.SimpleNullableMarriage != null)
				{
					model.SimpleNullableMarriage.Value = Transform(model.SimpleNullableMarriage.Value, dc.SimpleNullableMarriage);
					model.SimpleNullableMarriage.OriginalValue = model.SimpleNullableMarriage.Value;
				}
				if (dc.ListMarriage != null)
				{
					model.ListMarriage.Value = Transform(model.ListMarriage.Value, dc.ListMarriage);
					model.ListMarriage.OriginalValue = model.ListMarriage.Value;
				}
				if (dc.ListNullableMarriage != null)
				{
					model.ListNullableMarriage.Value = Transform(model.ListNullableMarriage.Value, dc.ListNullableMarriage);
					model.ListNullableMarriage.OriginalValue = model.ListNullableMarriage.Value;
				}
				if (dc.Houses != null)
				{
					model.Houses.Value = Transform(model.Houses.Value, dc.Houses);
					model.Houses.OriginalValue = model.Houses.Value;
				}
			}
			return model;
		}
		/// <summary>
		/// Same merge rules as the read-contract list overload, building nodes through the
		/// create-contract Transform.
		/// </summary>
		public static NodeBase<WifeModelValueNode> Transform(NodeBase<WifeModelValueNode> list, CustomListDataContract<WifeCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) { list = new NodeBase<WifeModelValueNode>(); }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<System.Guid, WifeModel> itemsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (WifeCreateDataContract dc in dcs.Items)
				{
					if (!itemsDictionary.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new WifeModelValueNode(model));
						itemsDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(itemsDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
		#region WifeUpdateModel
		/// <summary>
		/// Same copy as the read overload, without audit data but with the version number.
		/// </summary>
		public static WifeModel Transform(WifeModel model, WifeUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) { model = new WifeModel(); }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.SimpleMarriage != null)
				{
					model.SimpleMarriage.Value = Transform(model.SimpleMarriage.Value, dc.SimpleMarriage);
					model.SimpleMarriage.OriginalValue = model.SimpleMarriage.Value;
				}
				if (dc.SimpleNullableMarriage != null)
				{
					model.SimpleNullableMarriage.Value = Transform(model.SimpleNullableMarriage.Value, dc.SimpleNullableMarriage);
					model.SimpleNullableMarriage.OriginalValue = model.SimpleNullableMarriage.Value;
				}
				if (dc.ListMarriage != null)
				{
					model.ListMarriage.Value = Transform(model.ListMarriage.Value, dc.ListMarriage);
					model.ListMarriage.OriginalValue = model.ListMarriage.Value;
				}
				if (dc.ListNullableMarriage != null)
				{
					model.ListNullableMarriage.Value = Transform(model.ListNullableMarriage.Value, dc.ListNullableMarriage);
					model.ListNullableMarriage.OriginalValue = model.ListNullableMarriage.Value;
				}
				if (dc.Houses != null)
				{
					model.Houses.Value = Transform(model.Houses.Value, dc.Houses);
					model.Houses.OriginalValue = model.Houses.Value;
				}
				// The version number is copied only by this update overload.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		/// <summary>
		/// Same merge rules as the read-contract list overload, building and refreshing nodes
		/// through the update-contract Transform.
		/// </summary>
		public static NodeBase<WifeModelValueNode> Transform(NodeBase<WifeModelValueNode> list, CustomListDataContract<WifeUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) { list = new NodeBase<WifeModelValueNode>(); }
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<System.Guid, WifeModel> itemsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (WifeUpdateDataContract dc in dcs.Items)
				{
					if (!itemsDictionary.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new WifeModelValueNode(model));
						itemsDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(itemsDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion
	}
}
