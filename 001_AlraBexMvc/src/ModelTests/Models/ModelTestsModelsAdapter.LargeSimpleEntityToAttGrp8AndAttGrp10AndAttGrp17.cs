/*
 * Converts a LargeSimpleEntityModel into three service data contracts (attribute groups 17, 8 and
 * 10), each of which carries a different subset of the model's attributes. Every group has two
 * overloads. The single-model overload builds one contract. The tree overload walks the direct
 * children of a node and calls the single-model overload on each child's Value. The methods share
 * no state, so they can be called in any order. An attribute is copied only when its model wrapper
 * exists and reports HasValue. Any other attribute keeps whatever the newly constructed contract
 * starts with.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Services.Contracts.ModelTests;

namespace AlraBex.Mvc.ModelTests.Models
{
	/// <summary>
	///  Handles the attribute groups, capable of mapping valid ones and nulling out the remaining.
	/// </summary>
	public static partial class ModelTestsModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Otherwise it builds a group-17 contract that carries only
		/// the identifier and the first two text attributes.
		/// </summary>
		public static LargeSimpleEntityAttGrp17DataContract TransformToAttGrp17(AlraBex.Mvc.ModelTests.Models.LargeSimpleEntityModel model)
		{
			LargeSimpleEntityAttGrp17DataContract dataContract = null;
			if (model != null)
			{
				dataContract = new LargeSimpleEntityAttGrp17DataContract();


				// The identifier is copied with no check, so every non-null model yields a
				// contract with its InternalUID set, even when no attribute has a value.
				dataContract.InternalUID = model.InternalUID;

				// Both conditions are needed: the wrapper object may be missing, or it may be
				// present but hold no value. In either case the contract field is left as
				// constructed instead of being overwritten.
				if (model.TextAtt != null && model.TextAtt.HasValue)
				{
					dataContract.TextAtt = model.TextAtt.Value;
				}
				if (model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					dataContract.TextAtt2 = model.TextAtt2.Value;
				}
			}

			return dataContract;
		}

		/// <summary>
		/// Converts only the direct children of the given node. Grandchildren are not visited.
		/// </summary>
		public static CustomListDataContract<LargeSimpleEntityAttGrp17DataContract> TransformToAttGrp17(NodeBase<AlraBex.Mvc.ModelTests.Models.LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<LargeSimpleEntityAttGrp17DataContract> dataContracts = null;

			// A null node and a node with no children both return null, not an empty list, so
			// callers must check for null before reading Items.
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<LargeSimpleEntityAttGrp17DataContract>();
				dataContracts.Items = new CustomList<LargeSimpleEntityAttGrp17DataContract>();

				foreach (var childNode in models.ChildNodes)
				{
					// Items are added in child order. A child whose Value is null goes through the
					// single-model overload and adds a null entry, so the list keeps one entry per
					// child. For example, three children give three items.
					dataContracts.Items.Add(TransformToAttGrp17(childNode.Value));
				}
			}
			return dataContracts;
		}

		/// <summary>
		/// Group 8 is the widest of the three. It copies three text, three integer, three decimal
		/// and two boolean attributes, eleven in all, plus the identifier.
		/// </summary>
		public static LargeSimpleEntityAttGrp8DataContract TransformToAttGrp8(AlraBex.Mvc.ModelTests.Models.LargeSimpleEntityModel model)
		{
			LargeSimpleEntityAttGrp8DataContract dataContract = null;
			if (model != null)
			{
				dataContract = new LargeSimpleEntityAttGrp8DataContract();


				dataContract.InternalUID = model.InternalUID;

				if (model.TextAtt != null && model.TextAtt.HasValue)
				{
					dataContract.TextAtt = model.TextAtt.Value;
				}
				if (model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					dataContract.TextAtt2 = model.TextAtt2.Value;
				}
				if (model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					dataContract.TextAtt3 = model.TextAtt3.Value;
				}
				if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					// Non-text wrappers are unwrapped twice, through Value.Value, whereas text
					// wrappers use a single Value.
					dataContract.IntegerAtt = model.IntegerAtt.Value.Value;
				}
				if (model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
				{
					dataContract.IntegerAtt2 = model.IntegerAtt2.Value.Value;
				}
				if (model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
				{
					dataContract.IntegerAtt3 = model.IntegerAtt3.Value.Value;
				}
				if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
				{
					dataContract.DecimalAtt = model.DecimalAtt.Value.Value;
				}
				if (model.DecimalAtt2 != null && model.DecimalAtt2.HasValue)
				{
					dataContract.DecimalAtt2 = model.DecimalAtt2.Value.Value;
				}
				if (model.DecimalAtt3 != null && model.DecimalAtt3.HasValue)
				{
					dataContract.DecimalAtt3 = model.DecimalAtt3.Value.Value;
				}
				// The boolean attributes are copied only in group 8. Groups 10 and 17 leave them
				// out.
				if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
				{
					dataContract.BooleanAtt = model.BooleanAtt.Value.Value;
				}
				if (model.BooleanAtt2 != null && model.BooleanAtt2.HasValue)
				{
					dataContract.BooleanAtt2 = model.BooleanAtt2.Value.Value;
				}
			}

			return dataContract;
		}

		/// <summary>
		/// Same tree walk as the group-17 overload: null for a null or childless node, otherwise
		/// one entry per direct child, in order.
		/// </summary>
		public static CustomListDataContract<LargeSimpleEntityAttGrp8DataContract> TransformToAttGrp8(NodeBase<AlraBex.Mvc.ModelTests.Models.LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<LargeSimpleEntityAttGrp8DataContract> dataContracts = null;

			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<LargeSimpleEntityAttGrp8DataContract>();
				dataContracts.Items = new CustomList<LargeSimpleEntityAttGrp8DataContract>();

				foreach (var childNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToAttGrp8(childNode.Value));
				}
			}
			return dataContracts;
		}

		/// <summary>
		/// Group 10 matches group 8 without the two boolean attributes, so it copies nine
		/// attributes plus the identifier.
		/// </summary>
		public static LargeSimpleEntityAttGrp10DataContract TransformToAttGrp10(AlraBex.Mvc.ModelTests.Models.LargeSimpleEntityModel model)
		{
			LargeSimpleEntityAttGrp10DataContract dataContract = null;
			if (model != null)
			{
				dataContract = new LargeSimpleEntityAttGrp10DataContract();


				dataContract.InternalUID = model.InternalUID;

				if (model.TextAtt != null && model.TextAtt.HasValue)
				{
					dataContract.TextAtt = model.TextAtt.Value;
				}
				if (model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					dataContract.TextAtt2 = model.TextAtt2.Value;
				}
				if (model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					dataContract.TextAtt3 = model.TextAtt3.Value;
				}
				if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					dataContract.IntegerAtt = model.IntegerAtt.Value.Value;
				}
				if (model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
				{
					dataContract.IntegerAtt2 = model.IntegerAtt2.Value.Value;
				}
				if (model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
				{
					dataContract.IntegerAtt3 = model.IntegerAtt3.Value.Value;
				}
				if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
				{
					dataContract.DecimalAtt = model.DecimalAtt.Value.Value;
				}
				if (model.DecimalAtt2 != null && model.DecimalAtt2.HasValue)
				{
					dataContract.DecimalAtt2 = model.DecimalAtt2.Value.Value;
				}
				if (model.DecimalAtt3 != null && model.DecimalAtt3.HasValue)
				{
					dataContract.DecimalAtt3 = model.DecimalAtt3.Value.Value;
				}
			}

			return dataContract;
		}

		/// <summary>
		/// Same tree walk as the other list overloads. Each child is mapped with the group-10
		/// single-model overload.
		/// </summary>
		public static CustomListDataContract<LargeSimpleEntityAttGrp10DataContract> TransformToAttGrp10(NodeBase<AlraBex.Mvc.ModelTests.Models.LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<LargeSimpleEntityAttGrp10DataContract> dataContracts = null;

			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<LargeSimpleEntityAttGrp10DataContract>();
				dataContracts.Items = new CustomList<LargeSimpleEntityAttGrp10DataContract>();

				foreach (var childNode in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToAttGrp10(childNode.Value));
				}
			}
			return dataContracts;
		}
	}
}
