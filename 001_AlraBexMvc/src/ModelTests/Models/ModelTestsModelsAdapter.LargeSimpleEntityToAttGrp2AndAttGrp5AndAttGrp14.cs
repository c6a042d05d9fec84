/*
 * Converts a LargeSimpleEntityModel into three service data contracts (AttGrp2, AttGrp14 and
 * AttGrp5), each of which takes a different subset of the model's attributes. Each group has two
 * overloads. The single-model overload builds one contract. The tree overload walks the child
 * nodes of a NodeBase and calls the single-model overload on each child's Value. A null model
 * becomes a null contract. A null or childless tree becomes a null list rather than an empty one.
 */
#pragma warning disable 1591

namespace AlraBex.Mvc.ModelTests.Models
{
	using AlraBex.Mvc.ModelTests.Models;
	using AlraBex.Services.Contracts.ModelTests;
			
	public static partial class ModelTestsModelsAdapter
	{
		#region TransformToAttGrp2 Methods

		/// <summary>
		/// Fills the widest of the three contracts: text, integer, decimal, boolean and enum
		/// attributes 1 to 3, plus date attributes 1 and 2. Returns null when model is null.
		/// </summary>
		public static AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp2DataContract TransformToAttGrp2(LargeSimpleEntityModel model)
		{
			AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp2DataContract result = null;
			if(model != null)
		    {
		    	result = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp2DataContract();
				if(model != null)
				{
					// InternalUID is copied for every non-null model, with no presence check,
					// unlike the attributes below.
					result.InternalUID = model.InternalUID;
				}

				// An attribute is copied only when its wrapper exists and reports HasValue.
				// Otherwise the contract property keeps whatever the new contract starts with. For
				// example, a model whose TextAtt wrapper is null gives a contract whose TextAtt
				// was never assigned.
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
					// Non-text attributes are unwrapped twice (Value.Value), while text attributes
					// are read with a single Value, so the two kinds of wrapper expose their
					// payload differently.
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
				// Date attributes go only into this contract; AttGrp5 and AttGrp14 have no date
				// fields.
				if(model.DateAtt != null && model.DateAtt.HasValue)
				{
					result.DateAtt = model.DateAtt.Value.Value;
				}
				if(model.DateAtt2 != null && model.DateAtt2.HasValue)
				{
					result.DateAtt2 = model.DateAtt2.Value.Value;
				}
			}
			return result;
		}

		/// <summary>
		/// Builds a list contract from a tree by delegating each child to the single-model AttGrp2
		/// overload, so field selection and presence rules stay in one place.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp2DataContract> TransformToAttGrp2(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp2DataContract> result = null;
			
			// Both a null tree and a tree without child nodes return null, not an empty list, so
			// callers must handle null either way.
			if(models != null && models.HasChildNodes)
		    {
		    	result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp2DataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp2DataContract>();
				// Each child is read as a LargeSimpleEntityModelValueNode, and its Value holds the
				// model to convert.
				foreach(LargeSimpleEntityModelValueNode model in models.ChildNodes)
				{
					// Items are added in child order. A child whose Value is null adds a null
					// entry rather than being skipped, so the item count always equals the child
					// count.
					result.Items.Add(TransformToAttGrp2(model.Value));
				}
		    }
			
			return result;
		}
		
		#endregion

		#region TransformToAttGrp14 Methods

		/// <summary>
		/// Fills the narrowest contract: text attributes 1 to 3 and integer attributes 1 and 2
		/// only. A model with TextAtt set and IntegerAtt missing gives a contract with InternalUID
		/// and TextAtt assigned and IntegerAtt left unassigned.
		/// </summary>
		public static AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp14DataContract TransformToAttGrp14(LargeSimpleEntityModel model)
		{
			AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp14DataContract result = null;
			if(model != null)
		    {
		    	result = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp14DataContract();
				if(model != null)
				{
					// As in the other groups, the identifier is copied before any attribute,
					// whether or not the attributes are present.
					result.InternalUID = model.InternalUID;
				}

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
				// IntegerAtt3 and every decimal, boolean, enum and date attribute are ignored for
				// this group, even when present on the model.
				if(model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					result.IntegerAtt = model.IntegerAtt.Value.Value;
				}
				if(model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
				{
					result.IntegerAtt2 = model.IntegerAtt2.Value.Value;
				}
			}
			return result;
		}

		/// <summary>
		/// Tree form of the AttGrp14 conversion, with the same null-for-empty rule and one entry
		/// per child.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp14DataContract> TransformToAttGrp14(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp14DataContract> result = null;
			
			if(models != null && models.HasChildNodes)
		    {
		    	result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp14DataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp14DataContract>();
				foreach(LargeSimpleEntityModelValueNode model in models.ChildNodes)
				{
					// Each entry comes from the single-model AttGrp14 overload, so changing that
					// overload changes every item in the list.
					result.Items.Add(TransformToAttGrp14(model.Value));
				}
		    }
			
			return result;
		}
		
		#endregion

		#region TransformToAttGrp5 Methods

		/// <summary>
		/// Takes the same attributes as AttGrp2 up to EnumAtt2, but leaves out EnumAtt3 and both
		/// date attributes.
		/// </summary>
		public static AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp5DataContract TransformToAttGrp5(LargeSimpleEntityModel model)
		{
			AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp5DataContract result = null;
			if(model != null)
		    {
		    	result = new AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp5DataContract();
				if(model != null)
				{
					// The identifier lets a caller match the contract back to its model whatever
					// subset of attributes was copied.
					result.InternalUID = model.InternalUID;
				}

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
				if(model.EnumAtt != null && model.EnumAtt.HasValue)
				{
					result.EnumAtt = model.EnumAtt.Value.Value;
				}
				// EnumAtt2 is the last attribute copied for this group; values of EnumAtt3,
				// DateAtt and DateAtt2 are dropped.
				if(model.EnumAtt2 != null && model.EnumAtt2.HasValue)
				{
					result.EnumAtt2 = model.EnumAtt2.Value.Value;
				}
			}
			return result;
		}

		/// <summary>
		/// Tree form of the AttGrp5 conversion, following the same rules as the AttGrp2 and
		/// AttGrp14 tree overloads.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp5DataContract> TransformToAttGrp5(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp5DataContract> result = null;
			
			if(models != null && models.HasChildNodes)
		    {
		    	result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp5DataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.ModelTests.LargeSimpleEntityAttGrp5DataContract>();
				foreach(LargeSimpleEntityModelValueNode model in models.ChildNodes)
				{
					// A null child Value gives a null list entry here as well, so code that reads
					// Items should check each entry for null.
					result.Items.Add(TransformToAttGrp5(model.Value));
				}
		    }
			
			return result;
		}
		
		#endregion

	}
}
	#pragma warning restore 1591
