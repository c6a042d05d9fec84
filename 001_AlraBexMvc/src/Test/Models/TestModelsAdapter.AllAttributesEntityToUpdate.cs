/*
 * Converts the MVC test model of the all-attributes entity into the service's update data
 * contract. Only fields whose wrapper is non-null and reports HasValue are copied, so fields the
 * model leaves unset are never written onto the contract. The single-model overload does the
 * field-by-field copy. It hands aggregation id lists to SOAAdapter.Transform and composition data
 * to the Transform and TransformToCUDList methods of this partial class. The tree overload walks a
 * node's direct children and runs each child's Value through the single-model overload, collecting
 * the results into a list contract.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models
{
      public static partial class TestModelsAdapter
     {
        /// <summary>
        /// Builds one update contract from one model, returning null when the model is null. Each
        /// scalar field is read through a wrapper that is first null-checked and then asked
        /// HasValue, and its Value is assigned only when both checks pass. Any field that is
        /// skipped keeps whatever the freshly constructed contract already holds.
        /// </summary>
        public static AlraBex.Services.Contracts.Test.AllAttributesEntityUpdateDataContract TransformToUpdate(AllAttributesEntityModel model)
        {
            AlraBex.Services.Contracts.Test.AllAttributesEntityUpdateDataContract result = null;
            // A null model yields a null result rather than an empty contract, so callers must
            // handle null on return.
            if (model != null)
            {
                result = new AlraBex.Services.Contracts.Test.AllAttributesEntityUpdateDataContract();

                //Base Data

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Both tests are needed: the null check guards the HasValue call on the wrapper
                // itself, and HasValue separates "not supplied" from a supplied value. A supplied
                // false is copied, while an absent wrapper leaves the contract field untouched.
                if (model.NullableBoolean != null && model.NullableBoolean.HasValue)
                {
                    result.NullableBoolean = model.NullableBoolean.Value;
                }
     
                if (model.Text != null && model.Text.HasValue )
                {
                    result.Text = model.Text.Value;
                }
     
                if (model.Password != null && model.Password.HasValue )
                {
                    result.Password = model.Password.Value;
                }
     
                if (model.PhoneNumber != null && model.PhoneNumber.HasValue )
                {
                    result.PhoneNumber = model.PhoneNumber.Value;
                }
     
                if (model.Short != null && model.Short.HasValue )
                {
                    result.Short = model.Short.Value;
                }
     
                if (model.Integer != null && model.Integer.HasValue )
                {
                    result.Integer = model.Integer.Value;
                }
     
                if (model.Long != null && model.Long.HasValue )
                {
                    result.Long = model.Long.Value;
                }
     
                if (model.Float != null && model.Float.HasValue )
                {
                    result.Float = model.Float.Value;
                }
     
                if (model.Double != null && model.Double.HasValue )
                {
                    result.Double = model.Double.Value;
                }
     
                if (model.DecimalValue != null && model.DecimalValue.HasValue )
                {
                    result.DecimalValue = model.DecimalValue.Value;
                }
     
                if (model.CurrencyValue != null && model.CurrencyValue.HasValue )
                {
                    result.CurrencyValue = model.CurrencyValue.Value;
                }
     
                if (model.Binary != null && model.Binary.HasValue )
                {
                    result.Binary = model.Binary.Value;
                }
     
                if (model.Boolean != null && model.Boolean.HasValue )
                {
                    result.Boolean = model.Boolean.Value;
                }
     
                // The enum wrapper's Value is itself wrapped, so it is unwrapped a second time to
                // reach the raw value the contract field takes.
                if (model.Enum!=null && model.Enum.HasValue )
                {
                    result.Enum =  model.Enum.Value.Value;
                }
     
                if (model.Date != null && model.Date.HasValue )
                {
                    result.Date = model.Date.Value;
                }
     
                if (model.AggregationId != null && model.AggregationId.HasValue )
                {
                    result.AggregationId = model.AggregationId.Value;
                }
     
                // Collections are only null-checked, with no HasValue step. A non-null but empty
                // list is therefore still converted and assigned.
                if (model.MultipleAggregationIds != null)
                {
                    result.MultipleAggregationIds = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter.Transform(model.MultipleAggregationIds);
                }
     
                // Same rule as the list above: any non-null list, including an empty one, is
                // converted and set on the contract.
                if (model.AddRemoveAggregationIds != null)
                {
                    result.AddRemoveAggregationIds = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter.Transform(model.AddRemoveAggregationIds);
                }
     
                // The nested composition is converted by the Transform overload of this partial
                // class before assignment, not copied as-is.
                if (model.Composition != null && model.Composition.HasValue )
                {
                    result.Composition = Transform(model.Composition.Value);
                }

                // The list of compositions goes through TransformToCUDList, which produces the
                // list form the contract expects. It is assigned whenever the model's list is
                // non-null.
                if (model.MultipleComposition != null)
                {
                    result.MultipleComposition = TransformToCUDList(model.MultipleComposition);
                }

                // As with the enum, the id wrapper holds a wrapped value, so Value is read twice
                // to reach the plain id.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                // The code, version and norm fields that follow each use the same
                // null-then-HasValue guard, copying each field independently of the others in its
                // group.
                if (model.CommercialTermCode != null && model.CommercialTermCode.HasValue)
                {
                    result.CommercialTermCode = model.CommercialTermCode.Value;
                }

                if (model.CommercialTermVersion != null && model.CommercialTermVersion.HasValue)
                {
                    result.CommercialTermVersion = model.CommercialTermVersion.Value;
                }

                if (model.CommercialTermNorm != null && model.CommercialTermNorm.HasValue)
                {
                    result.CommercialTermNorm = model.CommercialTermNorm.Value;
                }

                if (model.CountryCode != null && model.CountryCode.HasValue)
                {
                    result.CountryCode = model.CountryCode.Value;
                }

                if (model.CountryVersion != null && model.CountryVersion.HasValue)
                {
                    result.CountryVersion = model.CountryVersion.Value;
                }

                if (model.CountryNorm != null && model.CountryNorm.HasValue)
                {
                    result.CountryNorm = model.CountryNorm.Value;
                }

                if (model.CountryDivisionCode != null && model.CountryDivisionCode.HasValue)
                {
                    result.CountryDivisionCode = model.CountryDivisionCode.Value;
                }

                if (model.CountryDivisionVersion != null && model.CountryDivisionVersion.HasValue)
                {
                    result.CountryDivisionVersion = model.CountryDivisionVersion.Value;
                }

                if (model.CountryDivisionNorm != null && model.CountryDivisionNorm.HasValue)
                {
                    result.CountryDivisionNorm = model.CountryDivisionNorm.Value;
                }

                if (model.CountrySubDivisionCode != null && model.CountrySubDivisionCode.HasValue)
                {
                    result.CountrySubDivisionCode = model.CountrySubDivisionCode.Value;
                }

                if (model.CountrySubDivisionVersion != null && model.CountrySubDivisionVersion.HasValue)
                {
                    result.CountrySubDivisionVersion = model.CountrySubDivisionVersion.Value;
                }

                if (model.CountrySubDivisionNorm != null && model.CountrySubDivisionNorm.HasValue)
                {
                    result.CountrySubDivisionNorm = model.CountrySubDivisionNorm.Value;
                }

                if (model.CurrencyCode != null && model.CurrencyCode.HasValue)
                {
                    result.CurrencyCode = model.CurrencyCode.Value;
                }

                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                {
                    result.LanguageCode = model.LanguageCode.Value;
                }

                if (model.LanguageVersion != null && model.LanguageVersion.HasValue)
                {
                    result.LanguageVersion = model.LanguageVersion.Value;
                }

                if (model.LanguageNorm != null && model.LanguageNorm.HasValue)
                {
                    result.LanguageNorm = model.LanguageNorm.Value;
                }

                if (model.TimeZoneCode != null && model.TimeZoneCode.HasValue)
                {
                    result.TimeZoneCode = model.TimeZoneCode.Value;
                }

                if (model.CultureCode != null && model.CultureCode.HasValue)
                {
                    result.CultureCode = model.CultureCode.Value;
                }

                // The version number is double-unwrapped like the id and the enum.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            // Either a null result (for a null model) or the populated contract.
            return result;
        }
        /// <summary>
        /// Converts a tree node's children into a list contract of update contracts, one entry per
        /// direct child, in ChildNodes order. Grandchildren are not visited; only each child's own
        /// Value is converted.
        /// </summary>
        public static CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AllAttributesEntityModelValueNode> models)
        {
            CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityUpdateDataContract> result = null;
            // A null node or a node without children yields null, not an empty list. For example,
            // a node with 3 children produces a list of 3 contracts.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityUpdateDataContract>();
                // Items must be created here, because the new list contract is filled through
                // Items.Add in the loop below.
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Services.Contracts.Test.AllAttributesEntityUpdateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                      // A child whose Value is null comes back from the single-model overload as
                      // null, and that null is still passed to Add. The output therefore keeps one
                      // entry per child, so positions line up with ChildNodes.
                      result.Items.Add(TransformToUpdate(node.Value));                  
                }
            }
            return result;
        }
    }
}
