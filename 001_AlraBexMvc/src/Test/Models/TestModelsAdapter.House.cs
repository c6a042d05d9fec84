/*
 * Converts house view models to and from service data contracts, both singly and as trees of value
 * nodes. Going out, TransformToCreate and TransformToUpdate copy only the model fields that hold a
 * value into a new contract, and their list overloads map each child node of a tree the same way.
 * Coming in, the Transform overloads write contract values into a new or existing model and record
 * them as the original values. The list overload merges contracts into a tree by InternalUID,
 * updating nodes already present and appending the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. InternalUID is always copied. Every other field is copied
		/// only when its wrapper exists and holds a value, so unset fields keep the contract's
		/// defaults.
		/// </summary>
		public static AlraBex.Services.Contracts.Test.HouseCreateDataContract TransformToCreate(HouseModel model)
		{
			AlraBex.Services.Contracts.Test.HouseCreateDataContract returnDC = null;
			if (model != null)
			{
				returnDC = new AlraBex.Services.Contracts.Test.HouseCreateDataContract();
				if (model != null)
				{
					returnDC.InternalUID = model.InternalUID;
				}
				if (model.IsForSale != null && model.IsForSale.HasValue)
				{
					returnDC.IsForSale = model.IsForSale.Value;
				}
				if (model.ViewDescription != null && model.ViewDescription.HasValue)
				{
					returnDC.ViewDescription = model.ViewDescription.Value;
				}
				if (model.NumberOfRooms != null && model.NumberOfRooms.HasValue)
				{
					returnDC.NumberOfRooms = model.NumberOfRooms.Value;
				}
				if (model.BuildDate != null && model.BuildDate.HasValue)
				{
					returnDC.BuildDate = model.BuildDate.Value;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					returnDC.Name = model.Name.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// Id is read through a second Value. The wrapper's value is itself a wrapper,
					// and its inner value is what goes into the contract.
					returnDC.Id = model.Id.Value.Value;
				}
				if (model.HusbandHousesId != null && model.HusbandHousesId.HasValue)
				{
					returnDC.HusbandHousesId = model.HusbandHousesId.Value;
				}
				if (model.WifeHousesId != null && model.WifeHousesId.HasValue)
				{
					returnDC.WifeHousesId = model.WifeHousesId.Value;
				}
			}
			return returnDC;
		}
		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no child nodes. Children
		/// are mapped in order. A node whose Value is null adds a null item, because the
		/// single-model overload returns null for it.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.HouseCreateDataContract> TransformToCreate(NodeBase<HouseModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.HouseCreateDataContract> returnDC = null;
			if (models != null && models.HasChildNodes)
			{
				returnDC = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.HouseCreateDataContract>();
				returnDC.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.HouseCreateDataContract>();
				foreach (HouseModelValueNode node in models.ChildNodes)
				{
					returnDC.Items.Add(TransformToCreate(node.Value));
				}
			}
			return returnDC;
		}
		/// <summary>
		/// Follows the same field rules as the create mapping and also copies VersionNumber, which
		/// is read through a double Value like Id.
		/// </summary>
		public static AlraBex.Services.Contracts.Test.HouseUpdateDataContract TransformToUpdate(HouseModel model)
		{
			AlraBex.Services.Contracts.Test.HouseUpdateDataContract returnDC = null;
			if (model != null)
			{
				returnDC = new AlraBex.Services.Contracts.Test.HouseUpdateDataContract();
				if (model != null)
				{
					returnDC.InternalUID = model.InternalUID;
				}
				if (model.IsForSale != null && model.IsForSale.HasValue)
				{
					returnDC.IsForSale = model.IsForSale.Value;
				}
				if (model.ViewDescription != null && model.ViewDescription.HasValue)
				{
					returnDC.ViewDescription = model.ViewDescription.Value;
				}
				if (model.NumberOfRooms != null && model.NumberOfRooms.HasValue)
				{
					returnDC.NumberOfRooms = model.NumberOfRooms.Value;
				}
				if (model.BuildDate != null && model.BuildDate.HasValue)
				{
					returnDC.BuildDate = model.BuildDate.Value;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					returnDC.Name = model.Name.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					returnDC.Id = model.Id.Value.Value;
				}
				if (model.HusbandHousesId != null && model.HusbandHousesId.HasValue)
				{
					returnDC.HusbandHousesId = model.HusbandHousesId.Value;
				}
				if (model.WifeHousesId != null && model.WifeHousesId.HasValue)
				{
					returnDC.WifeHousesId = model.WifeHousesId.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					returnDC.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return returnDC;
		}
		/// <summary>
		/// Works like the create list overload: it returns null for a missing or childless tree,
		/// and otherwise adds one item per child node in order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.HouseUpdateDataContract> TransformToUpdate(NodeBase<HouseModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.HouseUpdateDataContract> returnDC = null;
			if (models != null && models.HasChildNodes)
			{
				returnDC = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.HouseUpdateDataContract>();
				returnDC.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.HouseUpdateDataContract>();
				foreach (HouseModelValueNode node in models.ChildNodes)
				{
					returnDC.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return returnDC;
		}
		/// <summary>
		/// Creates the model when none is given. InternalUID and Id are always overwritten. Other
		/// fields change only when the contract carries a value, so a null in the contract keeps
		/// what the model already had. Each written field also gets its OriginalValue set to the
		/// same value, which makes the loaded data the baseline for later change checks. Audit
		/// fields are filled from the contract last.
		/// </summary>
		public static HouseModel Transform(HouseModel model, AlraBex.Services.Contracts.Test.HouseDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new HouseModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.IsForSale.HasValue)
				{
					model.IsForSale.Value = dc.IsForSale;
					model.IsForSale.OriginalValue = model.IsForSale.Value;
				}
				if (dc.ViewDescription != null)
				{
					model.ViewDescription.Value = dc.ViewDescription;
					model.ViewDescription.OriginalValue = model.ViewDescription.Value;
				}
				if (dc.NumberOfRooms.HasValue)
				{
					model.NumberOfRooms.Value = dc.NumberOfRooms;
					model.NumberOfRooms.OriginalValue = model.NumberOfRooms.Value;
				}
				if (dc.BuildDate.HasValue)
				{
					model.BuildDate.Value = dc.BuildDate;
					model.BuildDate.OriginalValue = model.BuildDate.Value;
				}
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				long? husbandHousesId = dc.HusbandHousesId;
				if (husbandHousesId.HasValue)
				{
					model.HusbandHousesId.Value = dc.HusbandHousesId;
					model.HusbandHousesId.OriginalValue = model.HusbandHousesId.Value;
				}
				if (dc.WifeHousesId.HasValue)
				{
					model.WifeHousesId.Value = dc.WifeHousesId;
					model.WifeHousesId.OriginalValue = model.WifeHousesId.Value;
				}
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		/// <summary>
		/// Returns the list untouched, possibly null, when the contract list is null or empty.
		/// </summary>
		public static NodeBase<HouseModelValueNode> Transform(NodeBase<HouseModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.Test.HouseDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<HouseModelValueNode>();
				}
				// The paging flag is taken from the contract list, whether or not any nodes are
				// added.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Keys the existing children by InternalUID, so duplicate UIDs among the existing
				// nodes make ToDictionary throw. Example: with children A and B and contracts A
				// and C, A is updated in place, C is appended, and B stays, since nothing is ever
				// removed.
				Dictionary<Guid, HouseModel> currentItemsOrderdByUID = ((IEnumerable<HouseModelValueNode>)list).ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!currentItemsOrderdByUID.ContainsKey(dc.InternalUID))
					{
						var newValue = Transform((HouseModel)null, dc);
						list.AddChildNode(new HouseModelValueNode(newValue));
						// Recording the new model here means a later contract in this batch with
						// the same UID updates that model instead of adding a second node.
						currentItemsOrderdByUID.Add(dc.InternalUID, newValue);
					}
					else
					{
						Transform(currentItemsOrderdByUID[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Applies the same overwrite and baseline rules as the data-contract overload, but does
		/// not fill audit fields.
		/// </summary>
		public static HouseModel Transform(HouseModel model, AlraBex.Services.Contracts.Test.HouseCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new HouseModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.IsForSale.HasValue)
				{
					model.IsForSale.Value = dc.IsForSale;
					model.IsForSale.OriginalValue = model.IsForSale.Value;
				}
				if (dc.ViewDescription != null)
				{
					model.ViewDescription.Value = dc.ViewDescription;
					model.ViewDescription.OriginalValue = model.ViewDescription.Value;
				}
				if (dc.NumberOfRooms.HasValue)
				{
					model.NumberOfRooms.Value = dc.NumberOfRooms;
					model.NumberOfRooms.OriginalValue = model.NumberOfRooms.Value;
				}
				if (dc.BuildDate.HasValue)
				{
					model.BuildDate.Value = dc.BuildDate;
					model.BuildDate.OriginalValue = model.BuildDate.Value;
				}
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				long? husbandHousesId = dc.HusbandHousesId;
				if (husbandHousesId.HasValue)
				{
					model.HusbandHousesId.Value = dc.HusbandHousesId;
					model.HusbandHousesId.OriginalValue = model.HusbandHousesId.Value;
				}
				if (dc.WifeHousesId.HasValue)
				{
					model.WifeHousesId.Value = dc.WifeHousesId;
					model.WifeHousesId.OriginalValue = model.WifeHousesId.Value;
				}
			}
			return model;
		}
	}
}
