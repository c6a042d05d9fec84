/*
 * Maps LargeSimpleEntityModel instances to four attribute-group data contracts (AttGrp6, AttGrp9,
 * AttGrp11 and AttGrp18), each carrying a different subset of the model's attributes, and maps a
 * tree node's children to a list contract. Each single-model method builds a new contract, copies
 * InternalUID, and copies every other attribute only when its wrapper exists and reports HasValue.
 * Each list method walks the given node's ChildNodes and passes each child's Value to the
 * single-model overload of the same name, appending whatever comes back. These methods read and
 * write no shared state, so they can be called in any order.
 */
namespace AlraBex.Mvc.ModelTests.Models
{
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using global::Fenlalio.CommonLibrary.SOA;
	using global::Fenlalio.CommonLibrary.Collections;
	using global::AlraBex.Services.Contracts.ModelTests;

	/// <summary>
	/// Represents the Models adapter helper class.
	/// </summary>
	public static partial class ModelTestsModelsAdapter
	{
		/// <summary>
		/// Transform the model to the LargeSimpleEntityAttGrp15DataContract object.
		/// </summary>
		public static CustomListDataContract<LargeSimpleEntityAttGrp15DataContract> TransformToAttGrp15(NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			// Stays null when there is nothing to map, so a null node or a node without children
			// yields null rather than an empty list.
			CustomListDataContract<LargeSimpleEntityAttGrp15DataContract> toReturn = null;
			
			// The null test comes first so that HasChildNodes is never read on a null node.
			if (models != null && models.HasChildNodes)
			{
				toReturn = new CustomListDataContract<LargeSimpleEntityAttGrp15DataContract>();
				// Items is set before the loop so the Add calls below have a list to append to.
				toReturn.Items = new CustomList<LargeSimpleEntityAttGrp15DataContract>();
			
				foreach (LargeSimpleEntityModelValueNode model in models.ChildNodes)
				{
					// Each child's Value goes through the single-model TransformToAttGrp15
					// overload, and the result is added as returned. The loop does not descend
					// into the child's own children, and list order follows the ChildNodes
					// enumeration.
					toReturn.Items.Add(TransformToAttGrp15(model.Value));
				}
			}
			
			return toReturn;
		}
		
		/// <summary>
		/// Transform the model to the LargeSimpleEntityAttGrp6DataContract object.
		/// </summary>
		public static LargeSimpleEntityAttGrp6DataContract TransformToAttGrp6(LargeSimpleEntityModel model)
		{
			// Remains null for a null model, so callers must expect a null contract.
			LargeSimpleEntityAttGrp6DataContract toReturn = null;
			
			if (model != null)
			{
				toReturn = new LargeSimpleEntityAttGrp6DataContract();
				
				// This check always passes because of the outer test, so InternalUID is copied for
				// every non-null model without the HasValue test the other attributes get.
				if (model != null)
				{
					toReturn.InternalUID = model.InternalUID;
				}
				
				// Every optional attribute needs both a non-null wrapper and HasValue before it is
				// copied. For example, a TextAtt wrapper with HasValue false leaves the contract's
				// TextAtt at whatever the new object starts with.
				if (model.TextAtt != null && model.TextAtt.HasValue)
				{
					toReturn.TextAtt = model.TextAtt.Value;
				}
				
				if (model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					toReturn.TextAtt2 = model.TextAtt2.Value;
				}
				
				if (model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					toReturn.TextAtt3 = model.TextAtt3.Value;
				}
				
				if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					// The wrapped value is cast to Int32 for the contract property, and
					// IntegerAtt2 and IntegerAtt3 below follow the same pattern.
					toReturn.IntegerAtt = (System.Int32)model.IntegerAtt.Value;
				}
				
				if (model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
				{
					toReturn.IntegerAtt2 = (System.Int32)model.IntegerAtt2.Value;
				}
				
				if (model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
				{
					toReturn.IntegerAtt3 = (System.Int32)model.IntegerAtt3.Value;
				}
				
				if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
				{
					// The wrapped value is cast to Decimal for the contract, as are DecimalAtt2
					// and DecimalAtt3.
					toReturn.DecimalAtt = (System.Decimal)model.DecimalAtt.Value;
				}
				
				if (model.DecimalAtt2 != null && model.DecimalAtt2.HasValue)
				{
					toReturn.DecimalAtt2 = (System.Decimal)model.DecimalAtt2.Value;
				}
				
				if (model.DecimalAtt3 != null && model.DecimalAtt3.HasValue)
				{
					toReturn.DecimalAtt3 = (System.Decimal)model.DecimalAtt3.Value;
				}
				
				if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
				{
					// The wrapped value is cast to Boolean for the contract, as are BooleanAtt2
					// and BooleanAtt3.
					toReturn.BooleanAtt = (System.Boolean)model.BooleanAtt.Value;
				}
				
				if (model.BooleanAtt2 != null && model.BooleanAtt2.HasValue)
				{
					toReturn.BooleanAtt2 = (System.Boolean)model.BooleanAtt2.Value;
				}
				
				if (model.BooleanAtt3 != null && model.BooleanAtt3.HasValue)
				{
					toReturn.BooleanAtt3 = (System.Boolean)model.BooleanAtt3.Value;
				}
				
				if (model.EnumAtt != null && model.EnumAtt.HasValue)
				{
					// EnumAtt is unwrapped twice: the first Value reads the held item, and the
					// second reads that item's own Value, which is what the contract stores.
					toReturn.EnumAtt = model.EnumAtt.Value.Value;
				}
			}
			
			return toReturn;
		}
		
		/// <summary>
		/// Transform the model to the LargeSimpleEntityAttGrp6DataContract object.
		/// </summary>
		public static CustomListDataContract<LargeSimpleEntityAttGrp6DataContract> TransformToAttGrp6(NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<LargeSimpleEntityAttGrp6DataContract> toReturn = null;
			
			// The same null-or-childless rule as the other list methods applies, returning null
			// instead of an empty list.
			if (models != null && models.HasChildNodes)
			{
				toReturn = new CustomListDataContract<LargeSimpleEntityAttGrp6DataContract>();
				toReturn.Items = new CustomList<LargeSimpleEntityAttGrp6DataContract>();
			
				foreach (LargeSimpleEntityModelValueNode model in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because the single-model
					// overload returns null for a null model. For example, three children with the
					// middle Value null give a three-item list with null in the middle.
					toReturn.Items.Add(TransformToAttGrp6(model.Value));
				}
			}
			
			return toReturn;
		}
		
		/// <summary>
		/// Transform the model to the LargeSimpleEntityAttGrp18DataContract object.
		/// </summary>
		public static LargeSimpleEntityAttGrp18DataContract TransformToAttGrp18(LargeSimpleEntityModel model)
		{
			LargeSimpleEntityAttGrp18DataContract toReturn = null;
			
			if (model != null)
			{
				// AttGrp18 carries only InternalUID and TextAtt, so every other model attribute is
				// ignored here.
				toReturn = new LargeSimpleEntityAttGrp18DataContract();
				
				if (model != null)
				{
					toReturn.InternalUID = model.InternalUID;
				}
				
				// TextAtt is copied only when the wrapper exists and holds a value.
				if (model.TextAtt != null && model.TextAtt.HasValue)
				{
					toReturn.TextAtt = model.TextAtt.Value;
				}
			}
			
			return toReturn;
		}
		
		/// <summary>
		/// Transform the model to the LargeSimpleEntityAttGrp18DataContract object.
		/// </summary>
		public static CustomListDataContract<LargeSimpleEntityAttGrp18DataContract> TransformToAttGrp18(NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<LargeSimpleEntityAttGrp18DataContract> toReturn = null;
			
			// A null node or one without children returns null, so no list object is created.
			if (models != null && models.HasChildNodes)
			{
				toReturn = new CustomListDataContract<LargeSimpleEntityAttGrp18DataContract>();
				toReturn.Items = new CustomList<LargeSimpleEntityAttGrp18DataContract>();
			
				foreach (LargeSimpleEntityModelValueNode model in models.ChildNodes)
				{
					// Delegates each child's Value to the single-model TransformToAttGrp18
					// overload, and null Values produce null list entries.
					toReturn.Items.Add(TransformToAttGrp18(model.Value));
				}
			}
			
			return toReturn;
		}
		
		/// <summary>
		/// Transform the model to the LargeSimpleEntityAttGrp9DataContract object.
		/// </summary>
		public static LargeSimpleEntityAttGrp9DataContract TransformToAttGrp9(LargeSimpleEntityModel model)
		{
			LargeSimpleEntityAttGrp9DataContract toReturn = null;
			
			if (model != null)
			{
				// AttGrp9 copies the same attributes as AttGrp6 through BooleanAtt, but not
				// BooleanAtt2, BooleanAtt3 or EnumAtt.
				toReturn = new LargeSimpleEntityAttGrp9DataContract();
				
				if (model != null)
				{
					toReturn.InternalUID = model.InternalUID;
				}
				
				if (model.TextAtt != null && model.TextAtt.HasValue)
				{
					toReturn.TextAtt = model.TextAtt.Value;
				}
				
				if (model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					toReturn.TextAtt2 = model.TextAtt2.Value;
				}
				
				if (model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					toReturn.TextAtt3 = model.TextAtt3.Value;
				}
				
				if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					toReturn.IntegerAtt = (System.Int32)model.IntegerAtt.Value;
				}
				
				if (model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
				{
					toReturn.IntegerAtt2 = (System.Int32)model.IntegerAtt2.Value;
				}
				
				if (model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
				{
					toReturn.IntegerAtt3 = (System.Int32)model.IntegerAtt3.Value;
				}
				
				if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
				{
					toReturn.DecimalAtt = (System.Decimal)model.DecimalAtt.Value;
				}
				
				if (model.DecimalAtt2 != null && model.DecimalAtt2.HasValue)
				{
					toReturn.DecimalAtt2 = (System.Decimal)model.DecimalAtt2.Value;
				}
				
				if (model.DecimalAtt3 != null && model.DecimalAtt3.HasValue)
				{
					toReturn.DecimalAtt3 = (System.Decimal)model.DecimalAtt3.Value;
				}
				
				if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
				{
					// BooleanAtt is the last attribute this group copies.
					toReturn.BooleanAtt = (System.Boolean)model.BooleanAtt.Value;
				}
			}
			
			return toReturn;
		}
		
		/// <summary>
		/// Transform the model to the LargeSimpleEntityAttGrp9DataContract object.
		/// </summary>
		public static CustomListDataContract<LargeSimpleEntityAttGrp9DataContract> TransformToAttGrp9(NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<LargeSimpleEntityAttGrp9DataContract> toReturn = null;
			
			// The same null-or-childless rule as the other list methods applies.
			if (models != null && models.HasChildNodes)
			{
				toReturn = new CustomListDataContract<LargeSimpleEntityAttGrp9DataContract>();
				toReturn.Items = new CustomList<LargeSimpleEntityAttGrp9DataContract>();
			
				foreach (LargeSimpleEntityModelValueNode model in models.ChildNodes)
				{
					// Delegates each child's Value to the single-model TransformToAttGrp9
					// overload.
					toReturn.Items.Add(TransformToAttGrp9(model.Value));
				}
			}
			
			return toReturn;
		}
		
		/// <summary>
		/// Transform the model to the LargeSimpleEntityAttGrp11DataContract object.
		/// </summary>
		public static LargeSimpleEntityAttGrp11DataContract TransformToAttGrp11(LargeSimpleEntityModel model)
		{
			LargeSimpleEntityAttGrp11DataContract toReturn = null;
			
			if (model != null)
			{
				// AttGrp11 copies InternalUID, the three text attributes, the three integer
				// attributes and the first two decimal attributes.
				toReturn = new LargeSimpleEntityAttGrp11DataContract();
				
				if (model != null)
				{
					toReturn.InternalUID = model.InternalUID;
				}
				
				if (model.TextAtt != null && model.TextAtt.HasValue)
				{
					toReturn.TextAtt = model.TextAtt.Value;
				}
				
				if (model.TextAtt2 != null && model.TextAtt2.HasValue)
				{
					toReturn.TextAtt2 = model.TextAtt2.Value;
				}
				
				if (model.TextAtt3 != null && model.TextAtt3.HasValue)
				{
					toReturn.TextAtt3 = model.TextAtt3.Value;
				}
				
				if (model.IntegerAtt != null && model.IntegerAtt.HasValue)
				{
					toReturn.IntegerAtt = (System.Int32)model.IntegerAtt.Value;
				}
				
				if (model.IntegerAtt2 != null && model.IntegerAtt2.HasValue)
				{
					toReturn.IntegerAtt2 = (System.Int32)model.IntegerAtt2.Value;
				}
				
				if (model.IntegerAtt3 != null && model.IntegerAtt3.HasValue)
				{
					toReturn.IntegerAtt3 = (System.Int32)model.IntegerAtt3.Value;
				}
				
				if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
				{
					toReturn.DecimalAtt = (System.Decimal)model.DecimalAtt.Value;
				}
				
				if (model.DecimalAtt2 != null && model.DecimalAtt2.HasValue)
				{
					// DecimalAtt2 is the last attribute copied, so DecimalAtt3 and all boolean and
					// enum attributes stay at the contract's initial values.
					toReturn.DecimalAtt2 = (System.Decimal)model.DecimalAtt2.Value;
				}
			}
			
			return toReturn;
		}
		
		/// <summary>
		/// Transform the model to the LargeSimpleEntityAttGrp11DataContract object.
		/// </summary>
		public static CustomListDataContract<LargeSimpleEntityAttGrp11DataContract> TransformToAttGrp11(NodeBase<LargeSimpleEntityModelValueNode> models)
		{
			CustomListDataContract<LargeSimpleEntityAttGrp11DataContract> toReturn = null;
			
			// A null node or one without children returns null.
			if (models != null && models.HasChildNodes)
			{
				toReturn = new CustomListDataContract<LargeSimpleEntityAttGrp11DataContract>();
				toReturn.Items = new CustomList<LargeSimpleEntityAttGrp11DataContract>();
			
				foreach (LargeSimpleEntityModelValueNode model in models.ChildNodes)
				{
					// Delegates each child's Value to the single-model TransformToAttGrp11
					// overload, keeping child order and adding null for a null Value.
					toReturn.Items.Add(TransformToAttGrp11(model.Value));
				}
			}
			
			return toReturn;
		}
	}
}
