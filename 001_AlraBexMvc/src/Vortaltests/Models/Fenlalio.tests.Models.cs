using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.Vortaltests.Models;
using AlraBex.Services.Contracts.Vortaltests;

namespace AlraBex.Mvc.Vortaltests.Models
{
	/// <summary>
	/// Helper class for generating view models for Fenlalio.tests
	/// </summary>
	public static partial class VortaltestsModelsAdapter
	{

		/// <summary>
		/// Transforms the specified EmpModel instance into a EmpDataContract instance
		/// </summary>
		/// <param name="model">The EmpModel instance to transform</param>
		/// <returns>The transformed EmpDataContract instance</returns>
		public static EmpDataContract Transform(EmpModel model)
		{
			EmpDataContract dc = null;
			if (model != null)
			{
				dc = new EmpDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// Only fields that have a value are copied; unset fields keep the contract's
				// defaults, so they cannot be told apart from values the user cleared.
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if (model.UserName != null && model.UserName.HasValue)
				{
					dc.UserName = model.UserName.Value;
				}
				if (model.Password != null && model.Password.HasValue)
				{
					dc.Password = model.Password.Value;
				}
				if (model.CurrentRoleId != null && model.CurrentRoleId.HasValue)
				{
					// The value is cast to the contract's long type.
					dc.CurrentRoleId = (long)model.CurrentRoleId.Value;
				}
				if (model.Tasks != null)
				{
					// Tasks are sent as create, update and delete entries rather than a plain
					// list.
					dc.Tasks = TransformToCUDList(model.Tasks);
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = (long)model.Id.Value;
				}
				// Only this plain contract gets audit data; the create and update contracts do
				// not.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Transforms the specified list of EmpModel instances into a CustomListDataContract of EmpDataContract instances
		/// </summary>
		/// <param name="models">The list of EmpModel instances to transform</param>
		/// <returns>The transformed CustomListDataContract instance</returns>
		public static CustomListDataContract<EmpDataContract> Transform(NodeBase<EmpModelValueNode> models)
		{
			CustomListDataContract<EmpDataContract> dcs = null;
			// A null tree or one with no child nodes gives null rather than an empty list, so
			// callers must check for null.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<EmpDataContract>();
				dcs.Items = new CustomList<EmpDataContract>();
				foreach (EmpModelValueNode valueNode in models.ChildNodes)
				{
					// Items keep the child node order. A node whose value is null adds a null
					// entry.
					dcs.Items.Add(Transform(valueNode.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Transforms the specified EmpModel instance into a EmpUpdateDataContract instance
		/// </summary>
		/// <param name="model">The EmpModel instance to transform</param>
		/// <returns>The transformed EmpUpdateDataContract instance</returns>
		public static EmpUpdateDataContract TransformToUpdate(this EmpModel model)
		{
			EmpUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new EmpUpdateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if (model.UserName != null && model.UserName.HasValue)
				{
					dc.UserName = model.UserName.Value;
				}
				if (model.Password != null && model.Password.HasValue)
				{
					dc.Password = model.Password.Value;
				}
				if (model.CurrentRoleId != null && model.CurrentRoleId.HasValue)
				{
					dc.CurrentRoleId = (long)model.CurrentRoleId.Value;
				}
				if (model.Tasks != null)
				{
					dc.Tasks = TransformToCUDList(model.Tasks);
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = (long)model.Id.Value;
				}
				// Only the update contract carries VersionNumber, cast to int, so the service can
				// check the record version.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = (int)model.VersionNumber.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Transforms the specified list of EmpModel instances into a CustomListDataContract of EmpUpdateDataContract instances
		/// </summary>
		/// <param name="models">The list of EmpModel instances to transform</param>
		/// <returns>The transformed CustomListDataContract instance</returns>
		public static CustomListDataContract<EmpUpdateDataContract> TransformToUpdate(NodeBase<EmpModelValueNode> models)
		{
			CustomListDataContract<EmpUpdateDataContract> dcs = null;
			// A null tree or one with no child nodes gives null rather than an empty list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<EmpUpdateDataContract>();
				dcs.Items = new CustomList<EmpUpdateDataContract>();
				foreach (EmpModelValueNode valueNode in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(valueNode.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Transforms the specified EmpModel instance into a EmpCreateDataContract instance
		/// </summary>
		/// <param name="model">The EmpModel instance to transform</param>
		/// <returns>The transformed EmpCreateDataContract instance</returns>
		public static EmpCreateDataContract TransformToCreate(this EmpModel model)
		{
			EmpCreateDataContract dc = null;
			if (model != null)
			{
				dc = new EmpCreateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}
				if (model.UserName != null && model.UserName.HasValue)
				{
					dc.UserName = model.UserName.Value;
				}
				if (model.Password != null && model.Password.HasValue)
				{
					dc.Password = model.Password.Value;
				}
				if (model.CurrentRoleId != null && model.CurrentRoleId.HasValue)
				{
					dc.CurrentRoleId = (long)model.CurrentRoleId.Value;
				}
				if (model.Tasks != null)
				{
					dc.Tasks = TransformToCUDList(model.Tasks);
				}
				// Id is still copied for creates when the model has one.
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = (long)model.Id.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Transforms the specified list of EmpModel instances into a CustomListDataContract of EmpCreateDataContract instances
		/// </summary>
		/// <param name="models">The list of EmpModel instances to transform</param>
		/// <returns>The transformed CustomListDataContract instance</returns>
		public static CustomListDataContract<EmpCreateDataContract> TransformToCreate(NodeBase<EmpModelValueNode> models)
		{
			CustomListDataContract<EmpCreateDataContract> dcs = null;
			// A null tree or one with no child nodes gives null rather than an empty list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<EmpCreateDataContract>();
				dcs.Items = new CustomList<EmpCreateDataContract>();
				foreach (EmpModelValueNode valueNode in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(valueNode.Value));
				}
			}
			return dcs;
		}
		/// <summary>
		/// Transforms the specified EmpDataContract instance into a EmpModel instance
		/// </summary>
		/// <param name="model">The EmpModel instance to fill with data from the EmpDataContract instance. If this is null, a new EmpModel instance is created.</param>
		/// <param name="dc">The EmpDataContract instance to transform</param>
		/// <returns>The transformed EmpModel instance</returns>
		public static EmpModel Transform(EmpModel model, EmpDataContract dc)
		{
			// A null contract returns the given model unchanged, which may be null. Otherwise
			// every field is overwritten, including with null or default values.
			if (dc != null)
			{
				if (model == null)
				{
					model = new EmpModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the loaded value makes each field start out unchanged,
				// so only later edits count as pending changes.
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.UserName.Value = dc.UserName;
				model.UserName.OriginalValue = model.UserName.Value;
				model.Password.Value = dc.Password;
				model.Password.OriginalValue = model.Password.Value;
				model.CurrentRoleId.Value = dc.CurrentRoleId;
				model.CurrentRoleId.OriginalValue = model.CurrentRoleId.Value;
				// Tasks are merged into the existing task tree by the same identifier rules rather
				// than replacing it.
				model.Tasks.Value = Transform(model.Tasks.Value, dc.Tasks);
				model.Tasks.OriginalValue = model.Tasks.Value;
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// Transforms the specified CustomListDataContract of EmpDataContract instances into a NodeBase of EmpModelValueNode
		/// </summary>
		/// <param name="list">The EmpModelValueNode list to fill with data from the CustomListDataContract. If this is null, a new NodeBase instance is created.</param>
		/// <param name="dcs">The CustomListDataContract instance to transform</param>
		/// <returns>The transformed NodeBase instance</returns>
		public static NodeBase<EmpModelValueNode> Transform(NodeBase<EmpModelValueNode> list, CustomListDataContract<EmpDataContract> dcs)
		{
			// A null or empty service list returns the tree untouched, which may be null, and
			// leaves HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<EmpModelValueNode>();
				}
				// Paging flag is copied before merging, so it reflects the latest service page
				// rather than the whole tree.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Keys are internal identifiers, so ToDictionary throws if the existing tree
				// already holds two nodes with the same InternalUID.
				Dictionary<Guid, EmpModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				EmpModel m;
				foreach (EmpDataContract dc in dcs.Items)
				{
					// A contract with an unseen InternalUID becomes a new node and is added to the
					// lookup, so a repeat of that identifier later in the same list updates that
					// node instead of adding a second one.
					if (!dic.ContainsKey(dc.InternalUID))
					{
						m = Transform(null, dc);
						list.AddChildNode(new EmpModelValueNode(m));
						dic.Add(dc.InternalUID, m);
					}
					else
					{
						// A known identifier refills the existing model in place, keeping the node
						// and its position in the tree. Nodes that the service list no longer
						// contains are never removed.
						Transform(dic[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
