/*
 * Copies a create data contract into an AllAttributesEntityModel, building a new model when none
 * is passed in. For every contract field it copies, it writes the model field's Value and then
 * sets OriginalValue to that same value, so each copied field starts with equal current and
 * original values. Null contract fields are skipped, so the model keeps whatever it already held
 * for them. Aggregation id lists are converted through SOAAdapter and marked as saved. Nested
 * compositions go through other Transform overloads of this partial class.
 */
using AlraBex.Services.Contracts.Test;
using AlraBex.Services.Contracts.Test.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Returns the model it was given, or a new one. If dc is null, it returns model unchanged,
        /// which can be null.
        /// </summary>
        public static AllAttributesEntityModel Transform(AllAttributesEntityModel model, AllAttributesEntityCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    // Everything below dereferences model.Id, model.Text and the other field
                    // wrappers without checks, so a freshly constructed model must already hold
                    // all of them.
                    model = new AllAttributesEntityModel();
                }
                // InternalUID is a plain assignment with no Value/OriginalValue pair.
                model.InternalUID = dc.InternalUID;
                // Id is copied without the null check the other fields get, so it is always
                // overwritten when dc is non-null.
                model.Id.Value = dc.Id;
				// OriginalValue is read from model.Id.Value after that field is set, so it records
				// the copied value as the baseline.
				model.Id.OriginalValue = model.Id.Value;
				// The null check keeps an existing value when the model is reused. For example, if
				// the model has Text "a" and dc.Text is null, Text stays "a" with its original
				// OriginalValue.
				if (dc.NullableBoolean != null)
				{
					model.NullableBoolean.Value = dc.NullableBoolean;
					model.NullableBoolean.OriginalValue = model.NullableBoolean.Value;
				}
				if (dc.Text != null)
				{
					model.Text.Value = dc.Text;
					model.Text.OriginalValue = model.Text.Value;
				}
				if (dc.Password != null)
				{
					model.Password.Value = dc.Password;
					model.Password.OriginalValue = model.Password.Value;
				}
				if (dc.PhoneNumber != null)
				{
					model.PhoneNumber.Value = dc.PhoneNumber;
					model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
				}
				if (dc.Short != null)
				{
					model.Short.Value = dc.Short;
					model.Short.OriginalValue = model.Short.Value;
				}
				if (dc.Integer != null)
				{
					model.Integer.Value = dc.Integer;
					model.Integer.OriginalValue = model.Integer.Value;
				}
				if (dc.Long != null)
				{
					model.Long.Value = dc.Long;
					model.Long.OriginalValue = model.Long.Value;
				}
				if (dc.Float != null)
				{
					model.Float.Value = dc.Float;
					model.Float.OriginalValue = model.Float.Value;
				}
				if (dc.Double != null)
				{
					model.Double.Value = dc.Double;
					model.Double.OriginalValue = model.Double.Value;
				}
				if (dc.DecimalValue != null)
				{
					model.DecimalValue.Value = dc.DecimalValue;
					model.DecimalValue.OriginalValue = model.DecimalValue.Value;
				}
				if (dc.CurrencyValue != null)
				{
					model.CurrencyValue.Value = dc.CurrencyValue;
					model.CurrencyValue.OriginalValue = model.CurrencyValue.Value;
				}
				if (dc.Binary != null)
				{
					model.Binary.Value = dc.Binary;
					model.Binary.OriginalValue = model.Binary.Value;
				}
				if (dc.Boolean != null)
				{
					model.Boolean.Value = dc.Boolean;
					model.Boolean.OriginalValue = model.Boolean.Value;
				}
				if (dc.Enum != null)
				{
					model.Enum.Value = dc.Enum;
					model.Enum.OriginalValue = model.Enum.Value;
				}
				if (dc.Date != null)
				{
					model.Date.Value = dc.Date;
					model.Date.OriginalValue = model.Date.Value;
				}
				if (dc.AggregationId != null)
				{
					model.AggregationId.Value = dc.AggregationId;
					model.AggregationId.OriginalValue = model.AggregationId.Value;
				}
				if (dc.MultipleAggregationIds != null)
				{
					 // The contract's id list is converted to the model's node collection type
					 // before it is stored. Both Value and OriginalValue then point at that
					 // converted result.
					 model.MultipleAggregationIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.MultipleAggregationIds);
					 model.MultipleAggregationIds.OriginalValue = model.MultipleAggregationIds.Value;
					 // MarkAsSaved runs only on the two aggregation id collections. It runs after
					 // Value and OriginalValue are set, so the marking applies to the collection
					 // just loaded.
					 model.MultipleAggregationIds.MarkAsSaved();
				}
				if (dc.AddRemoveAggregationIds != null)
				{
					 // This block follows the same convert, baseline and mark-as-saved order as
					 // MultipleAggregationIds.
					 model.AddRemoveAggregationIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AddRemoveAggregationIds);
					 model.AddRemoveAggregationIds.OriginalValue = model.AddRemoveAggregationIds.Value;
					 model.AddRemoveAggregationIds.MarkAsSaved();
				}
				if (dc.Composition != null)
				{
					// The current nested model is handed to the composition's own Transform
					// overload, and its return value replaces Value. That overload is called only
					// when dc.Composition is non-null.
					model.Composition.Value = Transform(model.Composition.Value, dc.Composition);
					model.Composition.OriginalValue = model.Composition.Value;
				}
				if (dc.MultipleComposition != null)
				{
					 // The same pattern as Composition, using the overload for the
					 // multiple-composition contract type.
					 model.MultipleComposition.Value = Transform(model.MultipleComposition.Value, dc.MultipleComposition);
					 model.MultipleComposition.OriginalValue = model.MultipleComposition.Value;
				}
				// The Code, Version and Norm fields of each group are copied one by one. A
				// contract with a CountryCode but a null CountryVersion updates only the code and
				// leaves the model's earlier version in place.
				if (dc.CommercialTermCode != null)
				{
					model.CommercialTermCode.Value = dc.CommercialTermCode;
					model.CommercialTermCode.OriginalValue = model.CommercialTermCode.Value;
				}
				if (dc.CommercialTermVersion != null)
				{
					model.CommercialTermVersion.Value = dc.CommercialTermVersion;
					model.CommercialTermVersion.OriginalValue = model.CommercialTermVersion.Value;
				}
				if (dc.CommercialTermNorm != null)
				{
					model.CommercialTermNorm.Value = dc.CommercialTermNorm;
					model.CommercialTermNorm.OriginalValue = model.CommercialTermNorm.Value;
				}
				if (dc.CountryCode != null)
				{
					model.CountryCode.Value = dc.CountryCode;
					model.CountryCode.OriginalValue = model.CountryCode.Value;
				}
				if (dc.CountryVersion != null)
				{
					model.CountryVersion.Value = dc.CountryVersion;
					model.CountryVersion.OriginalValue = model.CountryVersion.Value;
				}
				if (dc.CountryNorm != null)
				{
					model.CountryNorm.Value = dc.CountryNorm;
					model.CountryNorm.OriginalValue = model.CountryNorm.Value;
				}
				if (dc.CountryDivisionCode != null)
				{
					model.CountryDivisionCode.Value = dc.CountryDivisionCode;
					model.CountryDivisionCode.OriginalValue = model.CountryDivisionCode.Value;
				}
				if (dc.CountryDivisionVersion != null)
				{
					model.CountryDivisionVersion.Value = dc.CountryDivisionVersion;
					model.CountryDivisionVersion.OriginalValue = model.CountryDivisionVersion.Value;
				}
				if (dc.CountryDivisionNorm != null)
				{
					model.CountryDivisionNorm.Value = dc.CountryDivisionNorm;
					model.CountryDivisionNorm.OriginalValue = model.CountryDivisionNorm.Value;
				}
				if (dc.CountrySubDivisionCode != null)
				{
					model.CountrySubDivisionCode.Value = dc.CountrySubDivisionCode;
					model.CountrySubDivisionCode.OriginalValue = model.CountrySubDivisionCode.Value;
				}
				if (dc.CountrySubDivisionVersion != null)
				{
					model.CountrySubDivisionVersion.Value = dc.CountrySubDivisionVersion;
					model.CountrySubDivisionVersion.OriginalValue = model.CountrySubDivisionVersion.Value;
				}
				if (dc.CountrySubDivisionNorm != null)
				{
					model.CountrySubDivisionNorm.Value = dc.CountrySubDivisionNorm;
					model.CountrySubDivisionNorm.OriginalValue = model.CountrySubDivisionNorm.Value;
				}
				if (dc.CurrencyCode != null)
				{
					model.CurrencyCode.Value = dc.CurrencyCode;
					model.CurrencyCode.OriginalValue = model.CurrencyCode.Value;
				}
				if (dc.LanguageCode != null)
				{
					model.LanguageCode.Value = dc.LanguageCode;
					model.LanguageCode.OriginalValue = model.LanguageCode.Value;
				}
				if (dc.LanguageVersion != null)
				{
					model.LanguageVersion.Value = dc.LanguageVersion;
					model.LanguageVersion.OriginalValue = model.LanguageVersion.Value;
				}
				if (dc.LanguageNorm != null)
				{
					model.LanguageNorm.Value = dc.LanguageNorm;
					model.LanguageNorm.OriginalValue = model.LanguageNorm.Value;
				}
				if (dc.TimeZoneCode != null)
				{
					model.TimeZoneCode.Value = dc.TimeZoneCode;
					model.TimeZoneCode.OriginalValue = model.TimeZoneCode.Value;
				}
				if (dc.CultureCode != null)
				{
					model.CultureCode.Value = dc.CultureCode;
					model.CultureCode.OriginalValue = model.CultureCode.Value;
				}
			}
            // A null dc with a null model yields null here, so callers that pass neither get
            // nothing back.
            return model;
        }
    }
}
