/*
 * Copies an AllAttributesEntityDataContract onto an AllAttributesEntityModel, one field at a time.
 * For each contract field that is not null, the value goes into the matching model property's
 * Value, and OriginalValue is then set to that same Value, so the loaded state becomes the
 * baseline. The two id-collection fields are converted with TransformToNodeCollectionBase and then
 * marked saved. The two composition fields are filled through other Transform overloads of this
 * partial class. Audit data is copied last by ModelAdapterHelper.FillModelAudit.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Mvc.Test.Models
{
  public static partial class TestModelsAdapter
  {
    /// <summary>
    /// If dc is null, nothing is touched and the model passed in is returned as it was, which may
    /// be null. If dc is not null and model is null, a new model is created and filled. A field
    /// that is null in the contract leaves the model's existing Value and OriginalValue untouched,
    /// so reusing a model can keep earlier data in those fields.
    /// </summary>
    public static AllAttributesEntityModel Transform(AllAttributesEntityModel model, AllAttributesEntityDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new AllAttributesEntityModel();

        // InternalUID is assigned directly, with no null check and no OriginalValue.
        model.InternalUID = dc.InternalUID;

        // Id is assigned without the null check that guards every field below, so it is always
        // overwritten from the contract.
        model.Id.Value = dc.Id;
        // Setting OriginalValue equal to the new Value means a comparison of the two sees no
        // change until the model is edited after loading.
        model.Id.OriginalValue = model.Id.Value;
        
        // Every field from here on uses the same guard. A null in the contract is treated as "no
        // data", not as "clear the value". For a newly created model, the property keeps its
        // default.
        if(dc.NullableBoolean != null )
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

        // Both id-collection fields are converted by TransformToNodeCollectionBase before they are
        // stored. Unlike the scalar fields, MarkAsSaved is also called on them, after Value and
        // OriginalValue are set.
        if (dc.MultipleAggregationIds != null)
        {
          model.MultipleAggregationIds.Value = dc.MultipleAggregationIds.TransformToNodeCollectionBase();
          model.MultipleAggregationIds.OriginalValue = model.MultipleAggregationIds.Value;
          model.MultipleAggregationIds.MarkAsSaved();
        }

        if (dc.AddRemoveAggregationIds != null)
        {
          model.AddRemoveAggregationIds.Value = dc.AddRemoveAggregationIds.TransformToNodeCollectionBase();
          model.AddRemoveAggregationIds.OriginalValue = model.AddRemoveAggregationIds.Value;
          model.AddRemoveAggregationIds.MarkAsSaved();
        }

        if (dc.Composition != null)
        {
          // The current nested Value is passed to the matching Transform overload, and that call's
          // return value is written back into Value.
          model.Composition.Value = Transform(model.Composition.Value, dc.Composition);
          model.Composition.OriginalValue = model.Composition.Value;
        }

        if (dc.MultipleComposition != null)
        {
          // This works the same way as Composition, but through the overload for the
          // MultipleComposition contract type.
          model.MultipleComposition.Value = Transform(model.MultipleComposition.Value, dc.MultipleComposition);
          model.MultipleComposition.OriginalValue = model.MultipleComposition.Value;
        }

        // Each Code, Version and Norm field is checked on its own. For example, a contract with
        // CountryCode set and CountryVersion null updates the code and keeps the model's previous
        // version.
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

        // Audit fields are filled last, and only on this non-null-contract branch, so a null dc
        // never changes audit data.
        ModelAdapterHelper.FillModelAudit(model, dc);
      }

      // The result is null only when both model and dc are null.
      return model;
    }
  }
}
