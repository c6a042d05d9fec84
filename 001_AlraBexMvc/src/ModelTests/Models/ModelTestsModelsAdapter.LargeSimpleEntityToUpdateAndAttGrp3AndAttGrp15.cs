/*
 * Copies a LargeSimpleEntityModel into three service data contracts: a full update contract and
 * the narrower AttGrp3 and AttGrp15 contracts, each of which takes a leading run of the same
 * attribute order. Each single-model method returns null for a null model; otherwise it creates
 * the contract, copies InternalUID without a value test, and copies each other attribute only when
 * its wrapper is non-null and HasValue. Attributes that are unset therefore keep whatever default
 * the contract starts with. The tree overloads visit the direct children of a NodeBase and pass
 * each node's Value through the matching single-model method.
 */
namespace AlraBex.Mvc.ModelTests.Models
{
	using AlraBex.Services.Contracts.ModelTests;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    
	using AlraBex.Mvc;
	
	public static partial class ModelTestsModelsAdapter
	{
		/// <summary>
		/// Builds the widest of the three contracts: every attribute from TextAtt through DateAtt3,
		/// plus Id and VersionNumber, which neither group contract receives.
		/// </summary>
		public static LargeSimpleEntityUpdateDataContract TransformToUpdate(LargeSimpleEntityModel model)
		{
			LargeSimpleEntityUpdateDataContract item = null;
			
			if (model != null)
			{
				item = new LargeSimpleEntityUpdateDataContract();

				if (model != null)
				{
					// InternalUID is the one field copied with no HasValue test, so it is carried
					// even when the model leaves it at its default.
					item.InternalUID = model.InternalUID;
				}

				// A null wrapper and a wrapper without a value are treated alike and skip the
				// assignment; for example, a model with TextAtt set and TextAtt2 empty yields a
				// contract with TextAtt filled and TextAtt2 left at its default.
				if (model.TextAtt != null && model.TextAtt.HasValue)
				{
					// Text attributes assign the wrapper's Value directly, while the integer,
					// decimal, boolean, enum, date, Id and VersionNumber attributes below go one
					// level deeper through Value.Value.
					item.TextAtt = model.TextAtt.Value;
				}

				if (model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					item.TextAtt2 = model.TextAtt2.Value;
				}

				if (model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					item.TextAtt3 = model.TextAtt3.Value;
				}

				if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					// The second Value reads the inner value held by the wrapper's Value; only the
					// outer wrapper is checked by HasValue before this read.
					item.IntegerAtt = model.IntegerAtt.Value.Value;
				}

				if (model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
				{
					item.IntegerAtt2 = model.IntegerAtt2.Value.Value;
				}

				if (model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
				{
					item.IntegerAtt3 = model.IntegerAtt3.Value.Value;
				}

				if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
				{
					item.DecimalAtt = model.DecimalAtt.Value.Value;
				}

				if (model.DecimalAtt2 != null && model.DecimalAtt2.HasValue)
				{
					item.DecimalAtt2 = model.DecimalAtt2.Value.Value;
				}

				if (model.DecimalAtt3 != null && model.DecimalAtt3.HasValue)
				{
					item.DecimalAtt3 = model.DecimalAtt3.Value.Value;
				}

				if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
				{
					item.BooleanAtt = model.BooleanAtt.Value.Value;
				}

				if (model.BooleanAtt2 != null && model.BooleanAtt2.HasValue)
				{
					item.BooleanAtt2 = model.BooleanAtt2.Value.Value;
				}

				if (model.BooleanAtt3 != null && model.BooleanAtt3.HasValue)
				{
					item.BooleanAtt3 = model.BooleanAtt3.Value.Value;
				}

				if (model.EnumAtt != null && model.EnumAtt.HasValue)
				{
					item.EnumAtt = model.EnumAtt.Value.Value;
				}

				if (model.EnumAtt2 != null && model.EnumAtt2.HasValue)
				{
					item.EnumAtt2 = model.EnumAtt2.Value.Value;
				}

				if (model.EnumAtt3 != null && model.EnumAtt3.HasValue)
				{
					item.EnumAtt3 = model.EnumAtt3.Value.Value;
				}

				if (model.DateAtt != null && model.DateAtt.HasValue)
				{
					item.DateAtt = model.DateAtt.Value.Value;
				}

				if (model.DateAtt2 != null && model.DateAtt2.HasValue)
				{
					item.DateAtt2 = model.DateAtt2.Value.Value;
				}

				if (model.DateAtt3 != null && model.DateAtt3.HasValue)
				{
					item.DateAtt3 = model.DateAtt3.Value.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					// Id and VersionNumber follow the same guarded copy as the attributes, so an
					// update contract built from a model without them carries their defaults.
					item.Id = model.Id.Value.Value;
				}

				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					item.VersionNumber = model.VersionNumber.Value.Value;
				}

			}
			
			return item;
		}
		
		/// <summary>
		/// Returns null rather than an empty list when the node is null or has no child nodes, so
		/// callers must handle a null result for both cases.
		/// </summary>
		public static CustomListDataContract<LargeSimpleEntityUpdateDataContract> TransformToUpdate(NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<LargeSimpleEntityUpdateDataContract> items = null;
			
			if (models != null && models.HasChildNodes)
			{
				items = new CustomListDataContract<LargeSimpleEntityUpdateDataContract>();
				items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LargeSimpleEntityUpdateDataContract>();
				// Only the direct ChildNodes are converted; grandchildren of the given node are
				// not visited by this loop.
				foreach (LargeSimpleEntityModelValueNode model in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because the single-model
					// overload returns null for a null model; the list length therefore always
					// equals the number of children.
					items.Items.Add(TransformToUpdate(model.Value));
				}
			}
			
			return items;
		}
		
		/// <summary>
		/// Copies the same attributes as the update contract up to and including DateAtt, but not
		/// DateAtt2, DateAtt3, Id or VersionNumber.
		/// </summary>
		public static LargeSimpleEntityAttGrp3DataContract TransformToAttGrp3(LargeSimpleEntityModel model)
		{
			LargeSimpleEntityAttGrp3DataContract item = null;
			
			if (model != null)
			{
				item = new LargeSimpleEntityAttGrp3DataContract();

				if (model != null)
				{
					item.InternalUID = model.InternalUID;
				}

				if (model.TextAtt != null && model.TextAtt.HasValue)
				{
					item.TextAtt = model.TextAtt.Value;
				}

				if (model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					item.TextAtt2 = model.TextAtt2.Value;
				}

				if (model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					item.TextAtt3 = model.TextAtt3.Value;
				}

				if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					item.IntegerAtt = model.IntegerAtt.Value.Value;
				}

				if (model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
				{
					item.IntegerAtt2 = model.IntegerAtt2.Value.Value;
				}

				if (model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
				{
					item.IntegerAtt3 = model.IntegerAtt3.Value.Value;
				}

				if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
				{
					item.DecimalAtt = model.DecimalAtt.Value.Value;
				}

				if (model.DecimalAtt2 != null && model.DecimalAtt2.HasValue)
				{
					item.DecimalAtt2 = model.DecimalAtt2.Value.Value;
				}

				if (model.DecimalAtt3 != null && model.DecimalAtt3.HasValue)
				{
					item.DecimalAtt3 = model.DecimalAtt3.Value.Value;
				}

				if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
				{
					item.BooleanAtt = model.BooleanAtt.Value.Value;
				}

				if (model.BooleanAtt2 != null && model.BooleanAtt2.HasValue)
				{
					item.BooleanAtt2 = model.BooleanAtt2.Value.Value;
				}

				if (model.BooleanAtt3 != null && model.BooleanAtt3.HasValue)
				{
					item.BooleanAtt3 = model.BooleanAtt3.Value.Value;
				}

				if (model.EnumAtt != null && model.EnumAtt.HasValue)
				{
					item.EnumAtt = model.EnumAtt.Value.Value;
				}

				if (model.EnumAtt2 != null && model.EnumAtt2.HasValue)
				{
					item.EnumAtt2 = model.EnumAtt2.Value.Value;
				}

				if (model.EnumAtt3 != null && model.EnumAtt3.HasValue)
				{
					item.EnumAtt3 = model.EnumAtt3.Value.Value;
				}

				if (model.DateAtt != null && model.DateAtt.HasValue)
				{
					// DateAtt is the last attribute this group receives.
					item.DateAtt = model.DateAtt.Value.Value;
				}

			}
			
			return item;
		}
		
		/// <summary>
		/// Same shape as the update list overload: null for a missing or childless node, otherwise
		/// one entry per direct child in ChildNodes order, null entries included.
		/// </summary>
		public static CustomListDataContract<LargeSimpleEntityAttGrp3DataContract> TransformToAttGrp3(NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<LargeSimpleEntityAttGrp3DataContract> items = null;
			
			if (models != null && models.HasChildNodes)
			{
				items = new CustomListDataContract<LargeSimpleEntityAttGrp3DataContract>();
				items.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LargeSimpleEntityAttGrp3DataContract>();
				foreach (LargeSimpleEntityModelValueNode model in models.ChildNodes)
				{
					items.Items.Add(TransformToAttGrp3(model.Value));
				}
			}
			
			return items;
		}
		
		/// <summary>
		/// The narrowest contract here: InternalUID, the three text attributes and IntegerAtt only,
		/// with IntegerAtt2 onward left out.
		/// </summary>
		public static LargeSimpleEntityAttGrp15DataContract TransformToAttGrp15(LargeSimpleEntityModel model)
		{
			LargeSimpleEntityAttGrp15DataContract item = null;
			
			if (model != null)
			{
				item = new LargeSimpleEntityAttGrp15DataContract();

				if (model != null)
				{
					item.InternalUID = model.InternalUID;
				}

				if (model.TextAtt != null && model.TextAtt.HasValue)
				{
					item.TextAtt = model.TextAtt.Value;
				}

				if (model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					item.TextAtt2 = model.TextAtt2.Value;
				}

				if (model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					item.TextAtt3 = model.TextAtt3.Value;
				}

				if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					item.IntegerAtt = model.IntegerAtt.Value.Value;
				}

			}
			
			// Null when the model was null, otherwise the partly filled contract.
			return item;
		}
	}
}
