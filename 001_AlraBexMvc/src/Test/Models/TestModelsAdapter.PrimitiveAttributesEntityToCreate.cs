/*
 * Converts view-side entity models into the create contracts the service layer takes, as part of
 * the static partial adapter class. The single-model overload copies only the attributes whose
 * model wrapper reports a value; an attribute without one keeps whatever the new contract holds
 * from construction. The tree overload walks the direct children of a node and hands each child's
 * value to the single-model overload, collecting the results in order.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model rather than an empty contract, so callers must check the
        /// result before sending it on.
        /// </summary>
        public static PrimitiveAttributesEntityCreateDataContract TransformToCreate(PrimitiveAttributesEntityModel model)
        {
            // Staying null when the model is null is what makes the tree overload add a null entry
            // for a child node that carries no value.
            PrimitiveAttributesEntityCreateDataContract create = null;
            if (model != null)
            {
                create = new PrimitiveAttributesEntityCreateDataContract();
                // Inside the outer check this always holds, so InternalUID is copied for every
                // non-null model, with no HasValue test.
                if (model != null)
                {
                    create.InternalUID = model.InternalUID;
                }
                // Each attribute is copied only if its wrapper is non-null and HasValue is true.
                // For example, IntAtt with a value of 5 sets create.IntAtt to 5, while an unset
                // IntAtt leaves the contract's IntAtt untouched.
                if (model.BinaryAtt != null && model.BinaryAtt.HasValue)
                {
                    create.BinaryAtt = model.BinaryAtt.Value;
                }
                if (model.BinaryNullableAtt != null && model.BinaryNullableAtt.HasValue)
                {
                    create.BinaryNullableAtt = model.BinaryNullableAtt.Value;
                }
                if (model.BooleanAtt != null && model.BooleanAtt.HasValue)
                {
                    // Non-nullable attributes read one level deeper through Value.Value, whereas
                    // the paired Nullable attribute is given the wrapper's Value directly.
                    create.BooleanAtt = model.BooleanAtt.Value.Value;
                }
                if (model.BooleanNullableAtt != null && model.BooleanNullableAtt.HasValue)
                {
                    create.BooleanNullableAtt = model.BooleanNullableAtt.Value;
                }
                if (model.DateTimeAtt != null && model.DateTimeAtt.HasValue)
                {
                    create.DateTimeAtt = model.DateTimeAtt.Value.Value;
                }
                if (model.DateTimeNullableAtt != null && model.DateTimeNullableAtt.HasValue)
                {
                    create.DateTimeNullableAtt = model.DateTimeNullableAtt.Value;
                }
                if (model.EnumAtt != null && model.EnumAtt.HasValue)
                {
                    create.EnumAtt = model.EnumAtt.Value.Value;
                }
                if (model.EnumNullableAtt != null && model.EnumNullableAtt.HasValue)
                {
                    // Unlike the other Nullable attributes, this one is also read through
                    // Value.Value.
                    create.EnumNullableAtt = model.EnumNullableAtt.Value.Value;
                }
                if (model.GuidAtt != null && model.GuidAtt.HasValue)
                {
                    create.GuidAtt = model.GuidAtt.Value.Value;
                }
                if (model.GuidNullableAtt != null && model.GuidNullableAtt.HasValue)
                {
                    create.GuidNullableAtt = model.GuidNullableAtt.Value;
                }
                if (model.LongTextAtt != null && model.LongTextAtt.HasValue)
                {
                    create.LongTextAtt = model.LongTextAtt.Value;
                }
                if (model.LongTextNullableAtt != null && model.LongTextNullableAtt.HasValue)
                {
                    create.LongTextNullableAtt = model.LongTextNullableAtt.Value;
                }
                if (model.ShortAtt != null && model.ShortAtt.HasValue)
                {
                    create.ShortAtt = model.ShortAtt.Value.Value;
                }
                if (model.ShortNullableAtt != null && model.ShortNullableAtt.HasValue)
                {
                    create.ShortNullableAtt = model.ShortNullableAtt.Value;
                }
                if (model.IntAtt != null && model.IntAtt.HasValue)
                {
                    create.IntAtt = model.IntAtt.Value.Value;
                }
                if (model.IntNullableAtt != null && model.IntNullableAtt.HasValue)
                {
                    create.IntNullableAtt = model.IntNullableAtt.Value;
                }
                if (model.LongAtt != null && model.LongAtt.HasValue)
                {
                    create.LongAtt = model.LongAtt.Value.Value;
                }
                if (model.LongNullableAtt != null && model.LongNullableAtt.HasValue)
                {
                    create.LongNullableAtt = model.LongNullableAtt.Value;
                }
                if (model.DoubleAtt != null && model.DoubleAtt.HasValue)
                {
                    create.DoubleAtt = model.DoubleAtt.Value.Value;
                }
                if (model.DoubleNullableAtt != null && model.DoubleNullableAtt.HasValue)
                {
                    create.DoubleNullableAtt = model.DoubleNullableAtt.Value;
                }
                if (model.SingleAtt != null && model.SingleAtt.HasValue)
                {
                    create.SingleAtt = model.SingleAtt.Value.Value;
                }
                if (model.SingleNullableAtt != null && model.SingleNullableAtt.HasValue)
                {
                    create.SingleNullableAtt = model.SingleNullableAtt.Value;
                }
                if (model.DecimalAtt != null && model.DecimalAtt.HasValue)
                {
                    create.DecimalAtt = model.DecimalAtt.Value.Value;
                }
                if (model.DecimalNullableAtt != null && model.DecimalNullableAtt.HasValue)
                {
                    create.DecimalNullableAtt = model.DecimalNullableAtt.Value;
                }
                if (model.TextAtt != null && model.TextAtt.HasValue)
                {
                    create.TextAtt = model.TextAtt.Value;
                }
                if (model.TextNullableAtt != null && model.TextNullableAtt.HasValue)
                {
                    create.TextNullableAtt = model.TextNullableAtt.Value;
                }
                // This attribute is copied to the contract like the rest, even though its name
                // points to something not persisted.
                if (model.NonPersistedTextAtt != null && model.NonPersistedTextAtt.HasValue)
                {
                    create.NonPersistedTextAtt = model.NonPersistedTextAtt.Value;
                }
                // A list attribute with a value gets a new contract list holding the model's
                // values from ToValueList; without a value, TextListAtt is left as constructed.
                if (model.TextListAtt != null && model.TextListAtt.HasValue)
                {
                    create.TextListAtt = new CustomListDataContract<string>();
                    create.TextListAtt.Items = model.TextListAtt.ToValueList();
                }
                // Id is copied last and only when set, so a model without an Id yields a contract
                // that keeps its constructed Id.
                if (model.Id != null && model.Id.HasValue)
                {
                    create.Id = model.Id.Value.Value;
                }
            }
            return create;
        }
        /// <summary>
        /// Converts only the direct children of the given node, without recursing into deeper
        /// descendants, and returns the contracts in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<PrimitiveAttributesEntityCreateDataContract> TransformToCreate(NodeBase<PrimitiveAttributesEntityModelValueNode> models)
        {
            CustomListDataContract<PrimitiveAttributesEntityCreateDataContract> ret = null;
            // A null node and a node without children both give null rather than an empty list, so
            // callers cannot tell the two apart.
            if (models != null && models.HasChildNodes)
            {
                ret = new CustomListDataContract<PrimitiveAttributesEntityCreateDataContract>();
                // Items is created explicitly before the loop so that Add has a collection to
                // fill.
                ret.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PrimitiveAttributesEntityCreateDataContract>();
                foreach (PrimitiveAttributesEntityModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for it, so the list length always matches the child
                    // count.
                    ret.Items.Add(TransformToCreate(node.Value));
                }
            }
            return ret;
        }
    }
}
