/*
 * Turns a LargeSimpleEntityModel, or the direct children of a tree node holding such models, into
 * one of four attribute-group data contracts (13, 4, 16 and 7). Each group has a single-model
 * overload that builds the contract and a node overload that loops over the node's children and
 * calls the single-model overload on each child's Value, so both follow the same copying rules.
 * The groups differ only in which attributes they copy. Group 16 takes the three text attributes,
 * group 13 adds three integers, group 7 adds three decimals and three booleans, and group 4 adds
 * three enum attributes as well. Every method is static, keeps no state between calls and builds a
 * new result each time.
 */
#pragma warning disable


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;


using AlraBex.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


#pragma warning restore
namespace AlraBex.Mvc.ModelTests.Models
{
	public static partial class ModelTestsModelsAdapter
	{
		/// <summary>
		/// Builds a group 13 contract from the model's text and integer attributes; a null model
		/// gives a null result instead of an empty contract.
		/// </summary>
		public static AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp13DataContract TransformToAttGrp13(LargeSimpleEntityModel model)
		{
			AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp13DataContract result = null;
			if(model != null)
			{
				result = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp13DataContract();

				// InternalUID is copied with no value check, so the contract always carries the
				// model's identifier even when every other attribute is unset.
				if(model != null) result.InternalUID = model.InternalUID;
				// An attribute is copied only when its wrapper exists and reports HasValue;
				// otherwise the contract property keeps whatever default the contract gives it, so
				// an unset model attribute is never written as an explicit value.
				if(model.TextAtt != null && model.TextAtt.HasValue)
				{
					result.TextAtt = model.TextAtt.Value;
				}
				if(model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					result.TextAtt2 = model.TextAtt2.Value;
				}
				if(model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					result.TextAtt3 = model.TextAtt3.Value;
				}
				if(model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					// Non-text attributes unwrap twice: the wrapper's Value is itself read through
					// Value, while text attributes are read with a single Value.
					result.IntegerAtt = model.IntegerAtt.Value.Value;
				}
				if(model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
				{
					result.IntegerAtt2 = model.IntegerAtt2.Value.Value;
				}
				if(model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
				{
					result.IntegerAtt3 = model.IntegerAtt3.Value.Value;
				}
			}

			return result;
		}


		/// <summary>
		/// Maps each direct child of the node through the single-model overload above and wraps the
		/// results in a list contract. Grandchildren are not visited.
		/// </summary>
		public static CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp13DataContract> TransformToAttGrp13(NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp13DataContract> result = null;
			// A null node and a node without children both return null rather than an empty list,
			// so callers must check for null before reading Items.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp13DataContract>();
				result.Items = new CustomList<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp13DataContract>();
				// Children are visited in the order ChildNodes yields them, so a node with three
				// children gives three Add calls in that same order.
				foreach (LargeSimpleEntityModelValueNode child in models.ChildNodes)
				{
					// A child whose Value is null gets a null contract back from the single-model
					// overload, and that null is still passed to Add.
					result.Items.Add(ModelTestsModelsAdapter.TransformToAttGrp13(child.Value));
				}
			}

			return result;
		}


		/// <summary>
		/// Group 4 copies the widest set of attributes: three each of text, integer, decimal,
		/// boolean and enum, fifteen in all, plus InternalUID. The null rules match group 13.
		/// </summary>
		public static AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp4DataContract TransformToAttGrp4(LargeSimpleEntityModel model)
		{
			AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp4DataContract result = null;
			if(model != null)
			{
				result = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp4DataContract();

				if(model != null) result.InternalUID = model.InternalUID;
				if(model.TextAtt != null && model.TextAtt.HasValue)
				{
					result.TextAtt = model.TextAtt.Value;
				}
				if(model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					result.TextAtt2 = model.TextAtt2.Value;
				}
				if(model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					result.TextAtt3 = model.TextAtt3.Value;
				}
				if(model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					result.IntegerAtt = model.IntegerAtt.Value.Value;
				}
				if(model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
				{
					result.IntegerAtt2 = model.IntegerAtt2.Value.Value;
				}
				if(model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
				{
					result.IntegerAtt3 = model.IntegerAtt3.Value.Value;
				}
				// The decimal attributes follow the same two-step unwrap as the integers and are
				// skipped the same way when unset.
				if(model.DecimalAtt != null && model.DecimalAtt.HasValue)
				{
					result.DecimalAtt = model.DecimalAtt.Value.Value;
				}
				if(model.DecimalAtt2 != null && model.DecimalAtt2.HasValue)
				{
					result.DecimalAtt2 = model.DecimalAtt2.Value.Value;
				}
				if(model.DecimalAtt3 != null && model.DecimalAtt3.HasValue)
				{
					result.DecimalAtt3 = model.DecimalAtt3.Value.Value;
				}
				if(model.BooleanAtt != null && model.BooleanAtt.HasValue)
				{
					result.BooleanAtt = model.BooleanAtt.Value.Value;
				}
				if(model.BooleanAtt2 != null && model.BooleanAtt2.HasValue)
				{
					result.BooleanAtt2 = model.BooleanAtt2.Value.Value;
				}
				if(model.BooleanAtt3 != null && model.BooleanAtt3.HasValue)
				{
					result.BooleanAtt3 = model.BooleanAtt3.Value.Value;
				}
				// The enum attributes appear only in group 4, which is what separates it from
				// group 7.
				if(model.EnumAtt != null && model.EnumAtt.HasValue)
				{
					result.EnumAtt = model.EnumAtt.Value.Value;
				}
				if(model.EnumAtt2 != null && model.EnumAtt2.HasValue)
				{
					result.EnumAtt2 = model.EnumAtt2.Value.Value;
				}
				if(model.EnumAtt3 != null && model.EnumAtt3.HasValue)
				{
					result.EnumAtt3 = model.EnumAtt3.Value.Value;
				}
			}

			return result;
		}


		/// <summary>
		/// Same walk as the group 13 list overload. Null or childless input returns null, and each
		/// child's Value goes through TransformToAttGrp4.
		/// </summary>
		public static CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp4DataContract> TransformToAttGrp4(NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp4DataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp4DataContract>();
				result.Items = new CustomList<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp4DataContract>();
				foreach (LargeSimpleEntityModelValueNode child in models.ChildNodes)
				{
					result.Items.Add(ModelTestsModelsAdapter.TransformToAttGrp4(child.Value));
				}
			}

			return result;
		}


		/// <summary>
		/// Group 16 copies only InternalUID and the three text attributes, each read with a single
		/// Value. The other model attributes are ignored.
		/// </summary>
		public static AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp16DataContract TransformToAttGrp16(LargeSimpleEntityModel model)
		{
			AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp16DataContract result = null;
			if(model != null)
			{
				result = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp16DataContract();

				if(model != null) result.InternalUID = model.InternalUID;
				if(model.TextAtt != null && model.TextAtt.HasValue)
				{
					result.TextAtt = model.TextAtt.Value;
				}
				if(model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					result.TextAtt2 = model.TextAtt2.Value;
				}
				if(model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					result.TextAtt3 = model.TextAtt3.Value;
				}
			}

			return result;
		}


		/// <summary>
		/// Produces one group 16 contract per direct child. A null or childless node returns null
		/// instead of an empty list.
		/// </summary>
		public static CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp16DataContract> TransformToAttGrp16(NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp16DataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp16DataContract>();
				result.Items = new CustomList<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp16DataContract>();
				foreach (LargeSimpleEntityModelValueNode child in models.ChildNodes)
				{
					result.Items.Add(ModelTestsModelsAdapter.TransformToAttGrp16(child.Value));
				}
			}

			return result;
		}


		/// <summary>
		/// Group 7 copies InternalUID and three each of text, integer, decimal and boolean
		/// attributes, twelve in all. It is group 4 without the enum attributes.
		/// </summary>
		public static AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp7DataContract TransformToAttGrp7(LargeSimpleEntityModel model)
		{
			AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp7DataContract result = null;
			if(model != null)
			{
				result = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp7DataContract();

				if(model != null) result.InternalUID = model.InternalUID;
				if(model.TextAtt != null && model.TextAtt.HasValue)
				{
					result.TextAtt = model.TextAtt.Value;
				}
				if(model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					result.TextAtt2 = model.TextAtt2.Value;
				}
				if(model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					result.TextAtt3 = model.TextAtt3.Value;
				}
				if(model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					result.IntegerAtt = model.IntegerAtt.Value.Value;
				}
				if(model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
				{
					result.IntegerAtt2 = model.IntegerAtt2.Value.Value;
				}
				if(model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
				{
					result.IntegerAtt3 = model.IntegerAtt3.Value.Value;
				}
				if(model.DecimalAtt != null && model.DecimalAtt.HasValue)
				{
					result.DecimalAtt = model.DecimalAtt.Value.Value;
				}
				if(model.DecimalAtt2 != null && model.DecimalAtt2.HasValue)
				{
					result.DecimalAtt2 = model.DecimalAtt2.Value.Value;
				}
				if(model.DecimalAtt3 != null && model.DecimalAtt3.HasValue)
				{
					result.DecimalAtt3 = model.DecimalAtt3.Value.Value;
				}
				// The boolean attributes are the last ones group 7 copies, each unwrapped twice
				// and copied only when HasValue is true.
				if(model.BooleanAtt != null && model.BooleanAtt.HasValue)
				{
					result.BooleanAtt = model.BooleanAtt.Value.Value;
				}
				if(model.BooleanAtt2 != null && model.BooleanAtt2.HasValue)
				{
					result.BooleanAtt2 = model.BooleanAtt2.Value.Value;
				}
				if(model.BooleanAtt3 != null && model.BooleanAtt3.HasValue)
				{
					result.BooleanAtt3 = model.BooleanAtt3.Value.Value;
				}
			}

			return result;
		}


		/// <summary>
		/// Builds the list contract for group 7 the same way as the other list overloads, so an
		/// empty node and a null node give the same null result.
		/// </summary>
		public static CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp7DataContract> TransformToAttGrp7(NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp7DataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp7DataContract>();
				result.Items = new CustomList<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp7DataContract>();
				foreach (LargeSimpleEntityModelValueNode child in models.ChildNodes)
				{
					// Each child's Value is converted independently. A null value adds a null
					// entry and does not stop the loop.
					result.Items.Add(ModelTestsModelsAdapter.TransformToAttGrp7(child.Value));
				}
			}

			return result;
		}

	}
}
