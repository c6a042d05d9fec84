/*
 * Copies the values of an update data contract onto a PrimitiveAttributesEntityModel and returns
 * that model, creating one when none is passed in. Every copied attribute has its Value set and
 * then its OriginalValue set from that Value, so the two match after the call. Non-nullable values
 * are copied whenever a contract is given. Nullable values, NonPersistedTextAtt and the text list
 * are copied only when the contract holds a value, so the model keeps its earlier state for the
 * rest.
 */
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models {
    public static partial class TestModelsAdapter {
        
        public static PrimitiveAttributesEntityModel Transform(PrimitiveAttributesEntityModel model, PrimitiveAttributesEntityUpdateDataContract dc) {
            // With a null contract nothing is copied and the model comes back as passed, even when
            // it is null, so callers must be ready for a null result.
            if (dc!=null) {
                // The model is compared with the default of its type, and a new one is built on a
                // match so an update contract can be turned into a model without an existing one.
                if (model==default(PrimitiveAttributesEntityModel)) {
                    model = new PrimitiveAttributesEntityModel();
                }
                // InternalUID is assigned directly and has no Value and OriginalValue pair like
                // the attributes below.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the Value just set, so both hold the contract's
                // value. Each assignment below repeats this pairing.
                model.Id.OriginalValue = model.Id.Value;
                model.BinaryAtt.Value = dc.BinaryAtt;
                model.BinaryAtt.OriginalValue = model.BinaryAtt.Value;
                // A nullable attribute is skipped when the contract holds null, so its Value and
                // OriginalValue stay as they were. For a newly created model they keep their
                // initial state.
                if (dc.BinaryNullableAtt!=default(byte[])) {
                    model.BinaryNullableAtt.Value = dc.BinaryNullableAtt;
                    model.BinaryNullableAtt.OriginalValue = model.BinaryNullableAtt.Value;
                }
                model.BooleanAtt.Value = dc.BooleanAtt;
                model.BooleanAtt.OriginalValue = model.BooleanAtt.Value;
                // For example, a contract with BooleanNullableAtt null leaves
                // model.BooleanNullableAtt as it was, while BooleanAtt above is always
                // overwritten.
                if (dc.BooleanNullableAtt!=default(bool?)) {
                    model.BooleanNullableAtt.Value = dc.BooleanNullableAtt;
                    model.BooleanNullableAtt.OriginalValue = model.BooleanNullableAtt.Value;
                }
                model.DateTimeAtt.Value = dc.DateTimeAtt;
                model.DateTimeAtt.OriginalValue = model.DateTimeAtt.Value;
                if (dc.DateTimeNullableAtt!=default(System.DateTime?)) {
                    model.DateTimeNullableAtt.Value = dc.DateTimeNullableAtt;
                    model.DateTimeNullableAtt.OriginalValue = model.DateTimeNullableAtt.Value;
                }
                model.EnumAtt.Value = dc.EnumAtt;
                model.EnumAtt.OriginalValue = model.EnumAtt.Value;
                if (dc.EnumNullableAtt!=default(PrimitiveAttributeEntityLovDataContract?)) {
                    model.EnumNullableAtt.Value = dc.EnumNullableAtt;
                    model.EnumNullableAtt.OriginalValue = model.EnumNullableAtt.Value;
                }
                model.GuidAtt.Value = dc.GuidAtt;
                model.GuidAtt.OriginalValue = model.GuidAtt.Value;
                if (dc.GuidNullableAtt!=default(System.Guid?)) {
                    model.GuidNullableAtt.Value = dc.GuidNullableAtt;
                    model.GuidNullableAtt.OriginalValue = model.GuidNullableAtt.Value;
                }
                model.LongTextAtt.Value = dc.LongTextAtt;
                model.LongTextAtt.OriginalValue = model.LongTextAtt.Value;
                // default(string) is null, so only a null string is skipped here and any other
                // string is copied.
                if (dc.LongTextNullableAtt!=default(string)) {
                    model.LongTextNullableAtt.Value = dc.LongTextNullableAtt;
                    model.LongTextNullableAtt.OriginalValue = model.LongTextNullableAtt.Value;
                }
                model.ShortAtt.Value = dc.ShortAtt;
                model.ShortAtt.OriginalValue = model.ShortAtt.Value;
                if (dc.ShortNullableAtt!=default(short?)) {
                    model.ShortNullableAtt.Value = dc.ShortNullableAtt;
                    model.ShortNullableAtt.OriginalValue = model.ShortNullableAtt.Value;
                }
                model.IntAtt.Value = dc.IntAtt;
                model.IntAtt.OriginalValue = model.IntAtt.Value;
                if (dc.IntNullableAtt!=default(int?)) {
                    model.IntNullableAtt.Value = dc.IntNullableAtt;
                    model.IntNullableAtt.OriginalValue = model.IntNullableAtt.Value;
                }
                model.LongAtt.Value = dc.LongAtt;
                model.LongAtt.OriginalValue = model.LongAtt.Value;
                if (dc.LongNullableAtt!=default(long?)) {
                    model.LongNullableAtt.Value = dc.LongNullableAtt;
                    model.LongNullableAtt.OriginalValue = model.LongNullableAtt.Value;
                }
                model.DoubleAtt.Value = dc.DoubleAtt;
                model.DoubleAtt.OriginalValue = model.DoubleAtt.Value;
                if (dc.DoubleNullableAtt!=default(double?)) {
                    model.DoubleNullableAtt.Value = dc.DoubleNullableAtt;
                    model.DoubleNullableAtt.OriginalValue = model.DoubleNullableAtt.Value;
                }
                model.SingleAtt.Value = dc.SingleAtt;
                model.SingleAtt.OriginalValue = model.SingleAtt.Value;
                if (dc.SingleNullableAtt!=default(float?)) {
                    model.SingleNullableAtt.Value = dc.SingleNullableAtt;
                    model.SingleNullableAtt.OriginalValue = model.SingleNullableAtt.Value;
                }
                model.DecimalAtt.Value = dc.DecimalAtt;
                model.DecimalAtt.OriginalValue = model.DecimalAtt.Value;
                if (dc.DecimalNullableAtt!=default(decimal?)) {
                    model.DecimalNullableAtt.Value = dc.DecimalNullableAtt;
                    model.DecimalNullableAtt.OriginalValue = model.DecimalNullableAtt.Value;
                }
                model.TextAtt.Value = dc.TextAtt;
                model.TextAtt.OriginalValue = model.TextAtt.Value;
                if (dc.TextNullableAtt!=default(string)) {
                    model.TextNullableAtt.Value = dc.TextNullableAtt;
                    model.TextNullableAtt.OriginalValue = model.TextNullableAtt.Value;
                }
                // NonPersistedTextAtt has no non-nullable partner and follows the same
                // skip-on-null rule as the nullable attributes.
                if (dc.NonPersistedTextAtt!=default(string)) {
                    model.NonPersistedTextAtt.Value = dc.NonPersistedTextAtt;
                    model.NonPersistedTextAtt.OriginalValue = model.NonPersistedTextAtt.Value;
                }
                // The list is rebuilt only when it exists and has at least one item. A null or
                // empty contract list leaves the model's TextListAtt unchanged, so it cannot clear
                // an existing list.
                if (dc.TextListAtt!=null && dc.TextListAtt.Count>0) {
                    model.TextListAtt.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    // OriginalValue is assigned from Value before any child nodes are added. Each
                    // string is then wrapped in a StringValueNode and appended through Value, in
                    // the order Items yields them.
                    model.TextListAtt.OriginalValue = model.TextListAtt.Value;
                    foreach (var s in dc.TextListAtt.Items) {
                        model.TextListAtt.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(s));
                    }
                }
                // VersionNumber is copied last and without a condition, like the other
                // non-nullable values.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
    }
}
