/*
 * Converts MVC-side CloneBaseEntityModel objects, and trees of their value nodes, into three
 * service data-contract shapes: a general contract, a create contract and an update contract. Each
 * single-model method copies a wrapped field only when its wrapper is non-null and reports
 * HasValue, so absent fields keep the contract's default values. AggIds is the exception: it is
 * checked only for null and converted through SOAAdapter.Transform. The list overloads visit the
 * direct child nodes of a NodeBase and call the matching single-model overload for each one, so
 * every item follows the same per-field rules. The shapes differ in two ways: only the general
 * Transform fills audit data, and only the update variant carries VersionNumber.
 */
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
	{
		/// <summary>
		/// Builds the general contract. A null model yields null rather than an empty contract, so
		/// callers must check the result.
		/// </summary>
		public static CloneBaseEntityDataContract Transform(CloneBaseEntityModel model)
		{
			CloneBaseEntityDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CloneBaseEntityDataContract();

				if (model != null)
				{
					// InternalUID is copied as is, with no HasValue test, unlike the wrapped
					// fields below.
					dataContract.InternalUID = model.InternalUID;
				}

				// For example, a Numb wrapper that is present but has HasValue false is skipped,
				// and dataContract.Numb keeps its default.
				if (model.Numb != null && model.Numb.HasValue)
                {
                    // Numb's Value is itself unwrapped once more to reach the plain value stored
                    // in the contract; Id below is handled the same way.
                    dataContract.Numb = model.Numb.Value.Value;
				}

				if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
				}

				if (model.Identifier2 != null && model.Identifier2.HasValue)
                {
                    dataContract.Identifier2 = model.Identifier2.Value;
				}

				if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
				}

				// AggIds has no HasValue test; any non-null collection is handed to
				// SOAAdapter.Transform as a whole.
				if (model.AggIds != null)
				{
					dataContract.AggIds = SOAAdapter.Transform(model.AggIds);
				}

				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

				if (model.CloneCompositionEntity4CompId != null && model.CloneCompositionEntity4CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity4CompId = model.CloneCompositionEntity4CompId.Value;
				}

				if (model.CloneCompositionEntity3CompId != null && model.CloneCompositionEntity3CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity3CompId = model.CloneCompositionEntity3CompId.Value;
				}

				if (model.CloneCompositionEntity2CompId != null && model.CloneCompositionEntity2CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity2CompId = model.CloneCompositionEntity2CompId.Value;
				}

				if (model.CloneCompositionEntity1CompId != null && model.CloneCompositionEntity1CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity1CompId = model.CloneCompositionEntity1CompId.Value;
				}

				// Audit data is copied only in this general variant; the create and update methods
				// never make this call.
				ModelHelper.FillAuditData(dataContract, model);
			}

			return dataContract;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children. For a node
		/// with three children the result holds three items in ChildNodes enumeration order.
		/// </summary>
		public static CustomListDataContract<CloneBaseEntityDataContract> Transform(NodeBase<CloneBaseEntityModelValueNode> models)
		{
			CustomListDataContract<CloneBaseEntityDataContract> dataContract = null;

			if (models != null && models.HasChildNodes)
			{
				dataContract = new CustomListDataContract<CloneBaseEntityDataContract>();
				dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CloneBaseEntityDataContract>();
				// Only direct children are visited, so grandchildren are not converted. Because
				// foreach casts each child to CloneBaseEntityModelValueNode, a child of another
				// type throws InvalidCastException.
				foreach (CloneBaseEntityModelValueNode node in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because Transform returns
					// null for a null model.
					dataContract.Items.Add(Transform(node.Value));
				}
			}

			return dataContract;
		}

		/// <summary>
		/// Copies the same fields as Transform but makes no audit-data call and carries no
		/// VersionNumber, so the create contract holds only the entity's own values and composition
		/// ids.
		/// </summary>
		public static CloneBaseEntityCreateDataContract TransformToCreate(CloneBaseEntityModel model)
		{
			CloneBaseEntityCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CloneBaseEntityCreateDataContract();

				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}

				if (model.Numb != null && model.Numb.HasValue)
                {
                    dataContract.Numb = model.Numb.Value.Value;
				}

				if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
				}

				if (model.Identifier2 != null && model.Identifier2.HasValue)
                {
                    dataContract.Identifier2 = model.Identifier2.Value;
				}

				if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
				}

				if (model.AggIds != null)
				{
					dataContract.AggIds = SOAAdapter.Transform(model.AggIds);
				}

				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

				if (model.CloneCompositionEntity4CompId != null && model.CloneCompositionEntity4CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity4CompId = model.CloneCompositionEntity4CompId.Value;
				}

				if (model.CloneCompositionEntity3CompId != null && model.CloneCompositionEntity3CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity3CompId = model.CloneCompositionEntity3CompId.Value;
				}

				if (model.CloneCompositionEntity2CompId != null && model.CloneCompositionEntity2CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity2CompId = model.CloneCompositionEntity2CompId.Value;
				}

				if (model.CloneCompositionEntity1CompId != null && model.CloneCompositionEntity1CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity1CompId = model.CloneCompositionEntity1CompId.Value;
				}

			}

			return dataContract;
		}

		/// <summary>
		/// Mirrors the general list overload, but each child goes through TransformToCreate.
		/// Missing or childless input gives null.
		/// </summary>
		public static CustomListDataContract<CloneBaseEntityCreateDataContract> TransformToCreate(NodeBase<CloneBaseEntityModelValueNode> models)
		{
			CustomListDataContract<CloneBaseEntityCreateDataContract> dataContract = null;

			if (models != null && models.HasChildNodes)
			{
				dataContract = new CustomListDataContract<CloneBaseEntityCreateDataContract>();
				dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CloneBaseEntityCreateDataContract>();
				foreach (CloneBaseEntityModelValueNode node in models.ChildNodes)
				{
					dataContract.Items.Add(TransformToCreate(node.Value));
				}
			}

			return dataContract;
		}

		/// <summary>
		/// Copies the same fields as TransformToCreate and adds VersionNumber. A null model yields
		/// null.
		/// </summary>
		public static CloneBaseEntityUpdateDataContract TransformToUpdate(CloneBaseEntityModel model)
		{
			CloneBaseEntityUpdateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CloneBaseEntityUpdateDataContract();

				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}

				if (model.Numb != null && model.Numb.HasValue)
                {
                    dataContract.Numb = model.Numb.Value.Value;
				}

				if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
				}

				if (model.Identifier2 != null && model.Identifier2.HasValue)
                {
                    dataContract.Identifier2 = model.Identifier2.Value;
				}

				if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
				}

				if (model.AggIds != null)
				{
					dataContract.AggIds = SOAAdapter.Transform(model.AggIds);
				}

				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

				if (model.CloneCompositionEntity4CompId != null && model.CloneCompositionEntity4CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity4CompId = model.CloneCompositionEntity4CompId.Value;
				}

				if (model.CloneCompositionEntity3CompId != null && model.CloneCompositionEntity3CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity3CompId = model.CloneCompositionEntity3CompId.Value;
				}

				if (model.CloneCompositionEntity2CompId != null && model.CloneCompositionEntity2CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity2CompId = model.CloneCompositionEntity2CompId.Value;
				}

				if (model.CloneCompositionEntity1CompId != null && model.CloneCompositionEntity1CompId.HasValue)
                {
                    dataContract.CloneCompositionEntity1CompId = model.CloneCompositionEntity1CompId.Value;
				}

				// VersionNumber is copied only here, unwrapped twice like Numb. When it is absent
				// the contract keeps its default version value.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
				}

			}

			return dataContract;
		}

		/// <summary>
		/// Same traversal as the other list overloads, with each child converted by
		/// TransformToUpdate. Null or childless input gives null, and null child values give null
		/// entries.
		/// </summary>
		public static CustomListDataContract<CloneBaseEntityUpdateDataContract> TransformToUpdate(NodeBase<CloneBaseEntityModelValueNode> models)
		{
			CustomListDataContract<CloneBaseEntityUpdateDataContract> dataContract = null;

			if (models != null && models.HasChildNodes)
			{
				dataContract = new CustomListDataContract<CloneBaseEntityUpdateDataContract>();
				dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CloneBaseEntityUpdateDataContract>();
				foreach (CloneBaseEntityModelValueNode node in models.ChildNodes)
				{
					dataContract.Items.Add(TransformToUpdate(node.Value));
				}
			}

			return dataContract;
		}
	}
}
