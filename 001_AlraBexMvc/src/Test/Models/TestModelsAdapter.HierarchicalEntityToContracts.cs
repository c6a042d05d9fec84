/*
 * Converts hierarchical entity view models into the service data contracts used for reading,
 * creating and updating entities, as one part of a partial static adapter class. Each single-model
 * method copies only the fields whose wrapper is present and has a value, and leaves every other
 * contract field at its default. Each list method walks the child nodes of a tree node and runs
 * the matching single-model method on each child's value. Nested children go through
 * TransformToCUDList, and single children go back through Transform, so the shape of the model
 * tree drives the recursion.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.Test.Generated;
using AlraBex.Services.Contracts.Test;
namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Adapter to transform from <see cref="HierarchicalEntityModel"/> and its variations to <see cref="HierarchicalEntityDataContract"/> and its variations.
	/// </summary>
	public static partial class TestModelsAdapter
	{
		/// <summary>
		/// Transforms <see cref="HierarchicalEntityModel"/> to <see cref="HierarchicalEntityDataContract"/>.
		/// This method can be used to retrieve DataContract for calling services directly.
		/// </summary>
		/// <param name="model">Instance of <see cref="HierarchicalEntityModel"/> to adapt from.</param>
		/// <returns></returns>
		public static HierarchicalEntityDataContract Transform(HierarchicalEntityModel model)
		{
			// A null model yields a null contract rather than an empty one, so callers must check
			// the result before reading from it.
			HierarchicalEntityDataContract ret = null;
			if (model != null)
			{
				ret = new HierarchicalEntityDataContract();
				if (model != null)
				{
					ret.InternalUID = model.InternalUID;
				}
				// Children is assigned only when present. Otherwise the contract keeps whatever
				// default its own type gives it.
				if (model.Children != null)
					ret.Children = TransformToCUDList(model.Children);
				// Child and ReqChild are converted through the Transform overload that matches the
				// type of their Value, and each is skipped when its wrapper is null or HasValue is
				// false.
				if (model.Child != null && model.Child.HasValue)
				{
					ret.Child = Transform(model.Child.Value);
				}
				if (model.ReqChild != null && model.ReqChild.HasValue)
				{
					ret.ReqChild = Transform(model.ReqChild.Value);
				}
				// Aggregated child ids are converted by SOAAdapter as a group. The single
				// aggregated ids below are copied as they are.
				if (model.AgrChildrenIds != null)
					ret.AgrChildrenIds = SOAAdapter.Transform(model.AgrChildrenIds);
				if (model.AgrChildId != null && model.AgrChildId.HasValue)
				{
					ret.AgrChildId = model.AgrChildId.Value;
				}
				if (model.ReqAgrChildId != null && model.ReqAgrChildId.HasValue)
				{
					ret.ReqAgrChildId = model.ReqAgrChildId.Value;
				}
				// Id is unwrapped twice: the outer wrapper's Value carries its own Value. For
				// example, an Id wrapper holding an inner value of 5 sets ret.Id to 5, while a
				// missing or empty wrapper leaves ret.Id at its default.
				if (model.Id != null && model.Id.HasValue)
				{
					ret.Id = model.Id.Value.Value;
				}
				if (model.HierarchicalEntityChildrenId != null && model.HierarchicalEntityChildrenId.HasValue)
				{
					ret.HierarchicalEntityChildrenId = model.HierarchicalEntityChildrenId.Value;
				}
				if (model.HierarchicalEntityChildId != null && model.HierarchicalEntityChildId.HasValue)
				{
					ret.HierarchicalEntityChildId = model.HierarchicalEntityChildId.Value;
				}
				if (model.HierarchicalEntityReqChildId != null && model.HierarchicalEntityReqChildId.HasValue)
				{
					ret.HierarchicalEntityReqChildId = model.HierarchicalEntityReqChildId.Value;
				}
				// Audit data is filled only here. TransformToCreate and TransformToUpdate do not
				// call FillAuditData, so their contracts carry no audit fields from the model.
				ModelHelper.FillAuditData(ret, model);
			}
			return ret;
		}

		/// <summary>
		/// Transforms NodeBase of HierarchicalEntityModel to CustomListDataContract of HierarchicalEntityDataContracts.
		/// </summary>
		/// <param name="models">NodeBase of HierarchicalEntityModel to be transformed.</param>
		/// <returns></returns>
		public static CustomListDataContract<HierarchicalEntityDataContract> Transform(NodeBase<HierarchicalEntityModelValueNode> models)
		{
			// The result is null both when the node is null and when it has no child nodes, so an
			// empty tree never produces an empty list.
			CustomListDataContract<HierarchicalEntityDataContract> ret = null;
			if (models != null && models.HasChildNodes)
			{
				ret = new CustomListDataContract<HierarchicalEntityDataContract>();
				ret.Items = new CustomList<HierarchicalEntityDataContract>();
				// Only the direct ChildNodes are read, and the Value of the node passed in is
				// never converted. Each child keeps its place in the output: with three child
				// nodes, Items holds three contracts in enumeration order.
				foreach (var item in models.ChildNodes)
				{
					// If a child's Value is null, Transform adds a null entry instead of skipping
					// the child.
					ret.Items.Add(Transform(item.Value));
				}
			}
			return ret;
		}

		/// <summary>
		/// Transforms <see cref="HierarchicalEntityModel"/> to <see cref="HierarchicalEntityCreateDataContract"/>.
		/// This method can be used to retrieve DataContract for calling services directly.
		/// </summary>
		/// <param name="model">Instance of <see cref="HierarchicalEntityModel"/> to adapt from.</param>
		/// <returns></returns>
		public static HierarchicalEntityCreateDataContract TransformToCreate(HierarchicalEntityModel model)
		{
			// Maps the same fields as Transform but does not fill audit data, and a null model
			// again gives null.
			HierarchicalEntityCreateDataContract ret = null;
			if (model != null)
			{
				ret = new HierarchicalEntityCreateDataContract();
				if (model != null)
				{
					ret.InternalUID = model.InternalUID;
				}
				// Nested children use the same TransformToCUDList conversion as the read contract,
				// while Child and ReqChild below still go through Transform rather than
				// TransformToCreate.
				if (model.Children != null)
					ret.Children = TransformToCUDList(model.Children);
				if (model.Child != null && model.Child.HasValue)
				{
					ret.Child = Transform(model.Child.Value);
				}
				if (model.ReqChild != null && model.ReqChild.HasValue)
				{
					ret.ReqChild = Transform(model.ReqChild.Value);
				}
				if (model.AgrChildrenIds != null)
					ret.AgrChildrenIds = SOAAdapter.Transform(model.AgrChildrenIds);
				if (model.AgrChildId != null && model.AgrChildId.HasValue)
				{
					ret.AgrChildId = model.AgrChildId.Value;
				}
				if (model.ReqAgrChildId != null && model.ReqAgrChildId.HasValue)
				{
					ret.ReqAgrChildId = model.ReqAgrChildId.Value;
				}
				// The double unwrap follows the same rule as in Transform, where the outer wrapper
				// must exist and have a value before the inner Value is read.
				if (model.Id != null && model.Id.HasValue)
				{
					ret.Id = model.Id.Value.Value;
				}
				if (model.HierarchicalEntityChildrenId != null && model.HierarchicalEntityChildrenId.HasValue)
				{
					ret.HierarchicalEntityChildrenId = model.HierarchicalEntityChildrenId.Value;
				}
				if (model.HierarchicalEntityChildId != null && model.HierarchicalEntityChildId.HasValue)
				{
					ret.HierarchicalEntityChildId = model.HierarchicalEntityChildId.Value;
				}
				if (model.HierarchicalEntityReqChildId != null && model.HierarchicalEntityReqChildId.HasValue)
				{
					ret.HierarchicalEntityReqChildId = model.HierarchicalEntityReqChildId.Value;
				}
			}
			return ret;
		}

		/// <summary>
		/// Transforms NodeBase of HierarchicalEntityModel to CustomListDataContract of HierarchicalEntityCreateDataContracts.
		/// </summary>
		/// <param name="models">NodeBase of HierarchicalEntityModel to be transformed.</param>
		/// <returns></returns>
		public static CustomListDataContract<HierarchicalEntityCreateDataContract> TransformToCreate(NodeBase<HierarchicalEntityModelValueNode> models)
		{
			// A null node, or one with no children, gives null.
			CustomListDataContract<HierarchicalEntityCreateDataContract> ret = null;
			if (models != null && models.HasChildNodes)
			{
				ret = new CustomListDataContract<HierarchicalEntityCreateDataContract>();
				ret.Items = new CustomList<HierarchicalEntityCreateDataContract>();
				foreach (var item in models.ChildNodes)
				{
					// Each child is converted with TransformToCreate, so no child in the list gets
					// audit data.
					ret.Items.Add(TransformToCreate(item.Value));
				}
			}
			return ret;
		}

		/// <summary>
		/// Transforms <see cref="HierarchicalEntityModel"/> to <see cref="HierarchicalEntityUpdateDataContract"/>.
		/// This method can be used to retrieve DataContract for calling services directly.
		/// </summary>
		/// <param name="model">Instance of <see cref="HierarchicalEntityModel"/> to adapt from.</param>
		/// <returns></returns>
		public static HierarchicalEntityUpdateDataContract TransformToUpdate(HierarchicalEntityModel model)
		{
			// Same field mapping as TransformToCreate, plus VersionNumber. Audit data is not
			// filled here either.
			HierarchicalEntityUpdateDataContract ret = null;
			if (model != null)
			{
				ret = new HierarchicalEntityUpdateDataContract();
				if (model != null)
				{
					ret.InternalUID = model.InternalUID;
				}
				if (model.Children != null)
					ret.Children = TransformToCUDList(model.Children);
				if (model.Child != null && model.Child.HasValue)
				{
					ret.Child = Transform(model.Child.Value);
				}
				if (model.ReqChild != null && model.ReqChild.HasValue)
				{
					ret.ReqChild = Transform(model.ReqChild.Value);
				}
				if (model.AgrChildrenIds != null)
					ret.AgrChildrenIds = SOAAdapter.Transform(model.AgrChildrenIds);
				if (model.AgrChildId != null && model.AgrChildId.HasValue)
				{
					ret.AgrChildId = model.AgrChildId.Value;
				}
				if (model.ReqAgrChildId != null && model.ReqAgrChildId.HasValue)
				{
					ret.ReqAgrChildId = model.ReqAgrChildId.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					ret.Id = model.Id.Value.Value;
				}
				if (model.HierarchicalEntityChildrenId != null && model.HierarchicalEntityChildrenId.HasValue)
				{
					ret.HierarchicalEntityChildrenId = model.HierarchicalEntityChildrenId.Value;
				}
				if (model.HierarchicalEntityChildId != null && model.HierarchicalEntityChildId.HasValue)
				{
					ret.HierarchicalEntityChildId = model.HierarchicalEntityChildId.Value;
				}
				if (model.HierarchicalEntityReqChildId != null && model.HierarchicalEntityReqChildId.HasValue)
				{
					ret.HierarchicalEntityReqChildId = model.HierarchicalEntityReqChildId.Value;
				}
				// VersionNumber is unwrapped through two levels of Value, like Id. When it is
				// missing, the contract's VersionNumber keeps its default.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					ret.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return ret;
		}

		/// <summary>
		/// Transforms NodeBase of HierarchicalEntityModel to CustomListDataContract of HierarchicalEntityUpdateDataContracts.
		/// </summary>
		/// <param name="models">NodeBase of HierarchicalEntityModel to be transformed.</param>
		/// <returns></returns>
		public static CustomListDataContract<HierarchicalEntityUpdateDataContract> TransformToUpdate(NodeBase<HierarchicalEntityModelValueNode> models)
		{
			// A null node, or one with no child nodes, gives null instead of an empty list.
			CustomListDataContract<HierarchicalEntityUpdateDataContract> ret = null;
			if (models != null && models.HasChildNodes)
			{
				ret = new CustomListDataContract<HierarchicalEntityUpdateDataContract>();
				ret.Items = new CustomList<HierarchicalEntityUpdateDataContract>();
				foreach (var item in models.ChildNodes)
				{
					// Each child goes through TransformToUpdate, so every item carries its own
					// VersionNumber when the child model has one.
					ret.Items.Add(TransformToUpdate(item.Value));
				}
			}
			return ret;
		}
	}
}
