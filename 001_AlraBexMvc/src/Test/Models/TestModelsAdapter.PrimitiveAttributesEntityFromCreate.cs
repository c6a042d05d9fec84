
/*
 * Copies the fields of a create data contract into a primitive-attributes view model, building the
 * model if none is passed and returning it. Each attribute wrapper gets its Value and then an
 * OriginalValue equal to it, so after the copy the two match. Nullable attributes, the
 * non-persisted text and the text list are written only when the contract holds a value. When the
 * contract holds no value, whatever the model already held for that attribute is kept.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlraBex.Services.Contracts.Test;
namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {

        #region "PrimitiveAttributesEntity"
        /// <summary>
        /// Works as both a factory and an overlay. If model is null, a new model is filled. If
        /// model is given, it is updated in place and returned, so callers can chain or reuse the
        /// result.
        /// </summary>
        public static PrimitiveAttributesEntityModel Transform(PrimitiveAttributesEntityModel model, PrimitiveAttributesEntityCreateDataContract dc)
        {
            // With a null contract nothing is touched and the incoming model is returned as is,
            // which may be null.
            if (dc != null)
            {
                // A fresh model is created only here, after the contract is known to be non-null,
                // so a null contract never produces an empty model.
                if (model == null)
                {
                    model = new PrimitiveAttributesEntityModel();
                }
                // InternalUID is a plain property, not a Value/OriginalValue wrapper, so it is
                // copied directly with no original to record.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value just after the assignment, so every pair
                // holds the same value once this method finishes.
                model.Id.OriginalValue = model.Id.Value;
                model.BinaryAtt.Value = dc.BinaryAtt;
                model.BinaryAtt.OriginalValue = model.BinaryAtt.Value;
                // A null here means "no value supplied", not "clear the field". For example, if an
                // existing model has IntNullableAtt.Value 5 and the contract's IntNullableAtt is
                // null, the model keeps 5. The same rule applies to every nullable block below.
                if (dc.BinaryNullableAtt != null)
                {
                    model.BinaryNullableAtt.Value = dc.BinaryNullableAtt;
                    model.BinaryNullableAtt.OriginalValue = model.BinaryNullableAtt.Value;
                }
                model.BooleanAtt.Value = dc.BooleanAtt;
                model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
                if (dc.BooleanNullableAtt != null)
                {
                    model.BooleanNullableAtt.Value = dc.BooleanNullableAtt;
                    model.BooleanNullableAtt.OriginalValue = model.BooleanNullableAtt.Value;
                }
                model.DateTimeAtt.Value = dc.DateTimeAtt;
                model.DateTimeAtt.OriginalValue = model.DateTimeAtt.Value;
                if (dc.DateTimeNullableAtt != null)
                {
                    model.DateTimeNullableAtt.Value = dc.DateTimeNullableAtt;
                    model.DateTimeNullableAtt.OriginalValue = model.DateTimeNullableAtt.Value;
                }
                model.EnumAtt.Value = dc.EnumAtt;
                model.EnumAtt.OriginalValue = model.EnumAtt.Value;
                if (dc.EnumNullableAtt != null)
                {
                    model.EnumNullableAtt.Value = dc.EnumNullableAtt;
                    model.EnumNullableAtt.OriginalValue = model.EnumNullableAtt.Value;
                }
                model.GuidAtt.Value = dc.GuidAtt;
                model.GuidAtt.OriginalValue = model.GuidAtt.Value;
                if (dc.GuidNullableAtt != null)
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
                if (dc.ShortNullableAtt != null)
                {
                    model.ShortNullableAtt.Value = dc.ShortNullableAtt;
                    model.ShortNullableAtt.OriginalValue = model.ShortNullableAtt.Value;
                }
                model.IntAtt.Value = dc.IntAtt;
                model.IntAtt.OriginalValue = model.IntAtt.Value;
                if (dc.IntNullableAtt != null)
                {
                    model.IntNullableAtt.Value = dc.IntNullableAtt;
                    model.IntNullableAtt.OriginalValue = model.IntNullableAtt.Value;
                }
                model.LongAtt.Value = dc.LongAtt;
                model.LongAtt.OriginalValue = model.LongAtt.Value;
                if (dc.LongNullableAtt != null)
                {
                    model.LongNullableAtt.Value = dc.LongNullableAtt;
                    model.LongNullableAtt.OriginalValue = model.LongNullableAtt.Value;
                }
                model.DoubleAtt.Value = dc.DoubleAtt;
                model.DoubleAtt.OriginalValue = model.DoubleAtt.Value;
                if (dc.DoubleNullableAtt != null)
                {
                    model.DoubleNullableAtt.Value = dc.DoubleNullableAtt;
                    model.DoubleNullableAtt.OriginalValue = model.DoubleNullableAtt.Value;
                }
                model.SingleAtt.Value = dc.SingleAtt;
                model.SingleAtt.OriginalValue = model.SingleAtt.Value;
                if (dc.SingleNullableAtt != null)
                {
                    model.SingleNullableAtt.Value = dc.SingleNullableAtt;
                    model.SingleNullableAtt.OriginalValue = model.SingleNullableAtt.Value;
                }
                model.DecimalAtt.Value = dc.DecimalAtt;
                model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
                if (dc.DecimalNullableAtt != null)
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
                // This is the only text attribute with no non-nullable twin. It is written only
                // when the contract carries a value.
                if (dc.NonPersistedTextAtt != null)
                {
                    model.NonPersistedTextAtt.Value = dc.NonPersistedTextAtt;
                    model.NonPersistedTextAtt.OriginalValue = model.NonPersistedTextAtt.Value;
                }
                // The list is handled only when it exists and has at least one item. A null or
                // empty list leaves the model's TextListAtt exactly as it was, so an existing list
                // is never cleared here.
                if (dc.TextListAtt != null)
                {
                    if (dc.TextListAtt.Count > 0)
                    {
                        // Each call starts a new node tree, so items are not appended to a list
                        // the model already had.
                        model.TextListAtt.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                        // OriginalValue is assigned the new node before the loop adds any
                        // children.
                        model.TextListAtt.OriginalValue = model.TextListAtt.Value;
                        // Items are added in contract order, one StringValueNode per string,
                        // including any null or duplicate entries.
                        foreach (string s in dc.TextListAtt.Items)
                        {
                            model.TextListAtt.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(s));
                        }
                    }
                }
            }
            // The result is the same instance that was passed in when model was non-null, or the
            // newly built one.
            return model;
        }
        #endregion

    }
}
