/*
 * Converts MVC-side test models into service data contracts for the PrimitiveAttributesEntity
 * type. The single-model Transform builds a new contract and copies each attribute only when its
 * model wrapper is non-null and reports HasValue, so unset attributes keep whatever the contract
 * constructor gave them. It then hands both objects to ModelHelper.FillAuditData. The tree
 * overload walks the child nodes of a NodeBase and runs each node's Value through the single-model
 * Transform, collecting the results in order into a CustomListDataContract.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model; otherwise returns a newly built contract whose fields
		/// come from the model's attribute wrappers.
		/// </summary>
		public static Services.Contracts.Test.PrimitiveAttributesEntityDataContract Transform(PrimitiveAttributesEntityModel model)
		{
			Services.Contracts.Test.PrimitiveAttributesEntityDataContract returnVal = null;
			if (model != null)
			{
				returnVal = new Services.Contracts.Test.PrimitiveAttributesEntityDataContract();
				if (model != null)
				{
					// InternalUID is copied without any HasValue test, unlike every attribute that
					// follows.
					returnVal.InternalUID = model.InternalUID;
				}
				// Each attribute uses the same guard: a null wrapper or one whose HasValue is
				// false skips the assignment. For example, a model with BinaryAtt set to null
				// yields a contract whose BinaryAtt is left as constructed.
				if (model.BinaryAtt != null && model.BinaryAtt.HasValue)
				{
					returnVal.BinaryAtt = model.BinaryAtt.Value;
				}
				if (model.BinaryNullableAtt != null && model.BinaryNullableAtt.HasValue)
				{
					returnVal.BinaryNullableAtt = (System.Byte[])model.BinaryNullableAtt.Value;
				}
				if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
				{
					// Non-nullable attributes are read through two Value steps into the plain
					// type. The nullable counterpart on the next block instead casts the wrapper's
					// single Value to the matching Nullable type.
					returnVal.BooleanAtt = model.BooleanAtt.Value.Value;
				}
				if (model.BooleanNullableAtt != null && model.BooleanNullableAtt.HasValue)
				{
					returnVal.BooleanNullableAtt = (System.Nullable<System.Boolean>)model.BooleanNullableAtt.Value;
				}
				if (model.DateTimeAtt != null && model.DateTimeAtt.HasValue)
				{
					returnVal.DateTimeAtt = model.DateTimeAtt.Value.Value;
				}
				if (model.DateTimeNullableAtt != null && model.DateTimeNullableAtt.HasValue)
				{
					returnVal.DateTimeNullableAtt = (System.Nullable<System.DateTime>)model.DateTimeNullableAtt.Value;
				}
				if (model.EnumAtt != null && model.EnumAtt.HasValue)
				{
					returnVal.EnumAtt = model.EnumAtt.Value.Value;
				}
				if (model.EnumNullableAtt != null && model.EnumNullableAtt.HasValue)
				{
					returnVal.EnumNullableAtt = model.EnumNullableAtt.Value.Value;
				}
				if (model.GuidAtt != null && model.GuidAtt.HasValue)
				{
					returnVal.GuidAtt = model.GuidAtt.Value.Value;
				}
				if (model.GuidNullableAtt != null && model.GuidNullableAtt.HasValue)
				{
					returnVal.GuidNullableAtt = (System.Nullable<System.Guid>)model.GuidNullableAtt.Value;
				}
				if (model.LongTextAtt != null && model.LongTextAtt.HasValue)
				{
					// Text and binary attributes are read with a single Value step, with no second
					// unwrap, because the wrapper's Value is assigned directly or cast to String
					// or Byte array.
					returnVal.LongTextAtt = model.LongTextAtt.Value;
				}
				if (model.LongTextNullableAtt != null && model.LongTextNullableAtt.HasValue)
				{
					returnVal.LongTextNullableAtt = (System.String)model.LongTextNullableAtt.Value;
				}
				if (model.ShortAtt != null && model.ShortAtt.HasValue)
				{
					returnVal.ShortAtt = model.ShortAtt.Value.Value;
				}
				if (model.ShortNullableAtt != null && model.ShortNullableAtt.HasValue)
				{
					returnVal.ShortNullableAtt = (System.Nullable<System.Int16>)model.ShortNullableAtt.Value;
				}
				if (model.IntAtt != null && model.IntAtt.HasValue)
				{
					returnVal.IntAtt = model.IntAtt.Value.Value;
				}
				if (model.IntNullableAtt != null && model.IntNullableAtt.HasValue)
				{
					returnVal.IntNullableAtt = (System.Nullable<System.Int32>)model.IntNullableAtt.Value;
				}
				if (model.LongAtt != null && model.LongAtt.HasValue)
				{
					returnVal.LongAtt = model.LongAtt.Value.Value;
				}
				if (model.LongNullableAtt != null && model.LongNullableAtt.HasValue)
				{
					returnVal.LongNullableAtt = (System.Nullable<System.Int64>)model.LongNullableAtt.Value;
				}
				if (model.DoubleAtt != null && model.DoubleAtt.HasValue)
				{
					returnVal.DoubleAtt = model.DoubleAtt.Value.Value;
				}
				if (model.DoubleNullableAtt != null && model.DoubleNullableAtt.HasValue)
				{
					returnVal.DoubleNullableAtt = (System.Nullable<System.Double>)model.DoubleNullableAtt.Value;
				}
				if (model.SingleAtt != null && model.SingleAtt.HasValue)
				{
					returnVal.SingleAtt = model.SingleAtt.Value.Value;
				}
				if (model.SingleNullableAtt != null && model.SingleNullableAtt.HasValue)
				{
					returnVal.SingleNullableAtt = (System.Nullable<System.Single>)model.SingleNullableAtt.Value;
				}
				if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
				{
					returnVal.DecimalAtt = model.DecimalAtt.Value.Value;
				}
				if (model.DecimalNullableAtt != null && model.DecimalNullableAtt.HasValue)
				{
					returnVal.DecimalNullableAtt = (System.Nullable<System.Decimal>)model.DecimalNullableAtt.Value;
				}
				if (model.TextAtt != null && model.TextAtt.HasValue)
				{
					returnVal.TextAtt = model.TextAtt.Value;
				}
				if (model.TextNullableAtt != null && model.TextNullableAtt.HasValue)
				{
					returnVal.TextNullableAtt = (System.String)model.TextNullableAtt.Value;
				}
				if (model.NonPersistedTextAtt != null && model.NonPersistedTextAtt.HasValue)
				{
					returnVal.NonPersistedTextAtt = model.NonPersistedTextAtt.Value;
				}
				if (model.TextListAtt != null && model.TextListAtt.HasValue)
				{
					// A new list contract is created only when the attribute passes the guard;
					// otherwise TextListAtt stays as the constructor left it. Its Items are filled
					// from ToValueList on the model attribute.
					returnVal.TextListAtt = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.String>();
					returnVal.TextListAtt.Items = model.TextListAtt.ToValueList();
				}
				if (model.Id != null && model.Id.HasValue)
				{
					returnVal.Id = model.Id.Value.Value;
				}
				// Runs only for a non-null model and only after every attribute has been copied,
				// receiving both the finished contract and the source model.
				ModelHelper.FillAuditData(returnVal, model);
			}
			return returnVal;
		}
		
		/// <summary>
		/// Returns null rather than an empty list when the tree is null or has no child nodes, so
		/// callers must check for null even when they pass an empty tree.
		/// </summary>
		public static CustomListDataContract<Services.Contracts.Test.PrimitiveAttributesEntityDataContract> Transform(NodeBase<PrimitiveAttributesEntityModelValueNode> models)
		{
			CustomListDataContract<Services.Contracts.Test.PrimitiveAttributesEntityDataContract> returnVal = null;
			if (models != null && models.HasChildNodes)
			{
				returnVal = new CustomListDataContract<Services.Contracts.Test.PrimitiveAttributesEntityDataContract>();
				returnVal.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Contracts.Test.PrimitiveAttributesEntityDataContract>();
				// Children are visited in ChildNodes order, and each node's Value goes through the
				// single-model overload. A node whose Value is null therefore adds a null item to
				// Items, because that overload returns null for it.
				foreach (PrimitiveAttributesEntityModelValueNode item in models.ChildNodes)
				{
					returnVal.Items.Add(Transform(item.Value));
				}
			}
			return returnVal;
		}
	}
}
