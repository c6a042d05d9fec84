/*
 * Copies a service data contract into an MVC model whose attributes are value nodes, and returns
 * the model. Transform handles one attribute at a time: it writes Value from the contract, then
 * sets OriginalValue to that same Value, so each copied attribute starts with the two equal.
 * Nullable and reference-typed attributes are written only when the contract holds a value. When a
 * contract value is missing, whatever the model already had for that attribute stays in place.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts.Test;
namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
	{
		#region Transform PrimitiveAttributesEntityModel
		/// <summary>
		/// Works on an existing model, or creates one if null is passed. The result is only null
		/// when both arguments are null.
		/// </summary>
		public static AlraBex.Mvc.Test.Models.PrimitiveAttributesEntityModel Transform(AlraBex.Mvc.Test.Models.PrimitiveAttributesEntityModel model, AlraBex.Services.Contracts.Test.PrimitiveAttributesEntityDataContract dc)
		{
			// A null contract skips every step, and the model comes back exactly as it was passed
			// in.
			if (dc != null) 
			{
				if (model == null) 
				{
					model = new AlraBex.Mvc.Test.Models.PrimitiveAttributesEntityModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is read back from model.Id.Value rather than from dc, so it takes
				// whatever the node stored.
				model.Id.OriginalValue = model.Id.Value;
				model.BinaryAtt.Value = dc.BinaryAtt;
				model.BinaryAtt.OriginalValue = model.BinaryAtt.Value;
				// A null contract value does not clear the model's existing node. For example,
				// reusing a model whose BinaryNullableAtt already holds data keeps that data when
				// dc.BinaryNullableAtt is null.
				if (dc.BinaryNullableAtt != null)
				{
					model.BinaryNullableAtt.Value = dc.BinaryNullableAtt;
					model.BinaryNullableAtt.OriginalValue = model.BinaryNullableAtt.Value;
				}
				model.BooleanAtt.Value = dc.BooleanAtt;
				model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
				// The same rule holds for value-type nullables, checked with HasValue: an empty
				// contract value leaves the model's value untouched.
				if (dc.BooleanNullableAtt.HasValue)
				{
					model.BooleanNullableAtt.Value = dc.BooleanNullableAtt;
					model.BooleanNullableAtt.OriginalValue = model.BooleanNullableAtt.Value;
				}
				model.DateTimeAtt.Value = dc.DateTimeAtt;
				model.DateTimeAtt.OriginalValue = model.DateTimeAtt.Value;
				if (dc.DateTimeNullableAtt.HasValue)
				{
					model.DateTimeNullableAtt.Value = dc.DateTimeNullableAtt;
					model.DateTimeNullableAtt.OriginalValue = model.DateTimeNullableAtt.Value;
				}
				model.EnumAtt.Value = dc.EnumAtt;
				model.EnumAtt.OriginalValue = model.EnumAtt.Value;
				if (dc.EnumNullableAtt.HasValue)
				{
					model.EnumNullableAtt.Value = dc.EnumNullableAtt;
					model.EnumNullableAtt.OriginalValue = model.EnumNullableAtt.Value;
				}
				model.GuidAtt.Value = dc.GuidAtt;
				model.GuidAtt.OriginalValue = model.GuidAtt.Value;
				if (dc.GuidNullableAtt.HasValue)
				{
					model.GuidNullableAtt.Value = dc.GuidNullableAtt;
					model.GuidNullableAtt.OriginalValue = model.GuidNullableAtt.Value;
				}
				model.LongTextAtt.Value = dc.LongTextAtt;
				model.LongTextAtt.OriginalValue = model.LongTextAtt.Value;
				if (dc.LongTextNullableAtt != null)
				{
					model.LongTextNullableAtt.Value = dc.LongTextNullableAtt;
					model.LongTextNullableAtt.OriginalValue = model.LongTextNullableAtt.Value;
				}
				model.ShortAtt.Value = dc.ShortAtt;
				model.ShortAtt.OriginalValue = model.ShortAtt.Value;
				if (dc.ShortNullableAtt.HasValue)
				{
					model.ShortNullableAtt.Value = dc.ShortNullableAtt;
					model.ShortNullableAtt.OriginalValue = model.ShortNullableAtt.Value;
				}
				model.IntAtt.Value = dc.IntAtt;
				model.IntAtt.OriginalValue = model.IntAtt.Value;
				if (dc.IntNullableAtt.HasValue)
				{
					model.IntNullableAtt.Value = dc.IntNullableAtt;
					model.IntNullableAtt.OriginalValue = model.IntNullableAtt.Value;
				}
				model.LongAtt.Value = dc.LongAtt;
				model.LongAtt.OriginalValue = model.LongAtt.Value;
				if (dc.LongNullableAtt.HasValue)
				{
					model.LongNullableAtt.Value = dc.LongNullableAtt;
					model.LongNullableAtt.OriginalValue = model.LongNullableAtt.Value;
				}
				model.DoubleAtt.Value = dc.DoubleAtt;
				model.DoubleAtt.OriginalValue = model.DoubleAtt.Value;
				if (dc.DoubleNullableAtt.HasValue)
				{
					model.DoubleNullableAtt.Value = dc.DoubleNullableAtt;
					model.DoubleNullableAtt.OriginalValue = model.DoubleNullableAtt.Value;
				}
				model.SingleAtt.Value = dc.SingleAtt;
				model.SingleAtt.OriginalValue = model.SingleAtt.Value;
				if (dc.SingleNullableAtt.HasValue)
				{
					model.SingleNullableAtt.Value = dc.SingleNullableAtt;
					model.SingleNullableAtt.OriginalValue = model.SingleNullableAtt.Value;
				}
				model.DecimalAtt.Value = dc.DecimalAtt;
				model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
				if (dc.DecimalNullableAtt.HasValue)
				{
					model.DecimalNullableAtt.Value = dc.DecimalNullableAtt;
					model.DecimalNullableAtt.OriginalValue = model.DecimalNullableAtt.Value;
				}
				model.TextAtt.Value = dc.TextAtt;
				model.TextAtt.OriginalValue = model.TextAtt.Value;
				if (dc.TextNullableAtt != null)
				{
					model.TextNullableAtt.Value = dc.TextNullableAtt;
					model.TextNullableAtt.OriginalValue = model.TextNullableAtt.Value;
				}
				// This attribute has no non-nullable counterpart, so it only gets the null check.
				if (dc.NonPersistedTextAtt != null)
				{
					model.NonPersistedTextAtt.Value = dc.NonPersistedTextAtt;
					model.NonPersistedTextAtt.OriginalValue = model.NonPersistedTextAtt.Value;
				}
				// A null list and an empty list both leave the model's TextListAtt untouched. A
				// new node tree is built only when there is at least one item.
				if (dc.TextListAtt != null && dc.TextListAtt.Count > 0)
				{
					// Value and OriginalValue are both given this new node, and only then are the
					// items added as children to Value.
					model.TextListAtt.Value = new NodeBase<StringValueNode>();
					model.TextListAtt.OriginalValue = model.TextListAtt.Value;
					// Each contract item becomes one StringValueNode child, in the order the items
					// come from Items. A list of three strings gives three children.
					foreach (var item in dc.TextListAtt.Items)
					{
						model.TextListAtt.Value.AddChildNode(new StringValueNode(item));
					}
				}
				// Runs after every attribute has been copied and gets both the filled model and
				// the contract.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		#endregion
	}
}
