/*
 * Copies an update data contract into an AllAttributesEntityModel, either filling the model the
 * caller passes or creating a new one. Each copied field gets its Value set and then its
 * OriginalValue set to the same value, so the field starts with no difference between the two.
 * Most fields are copied only when the contract's field is non-null, which leaves earlier model
 * values in place for fields the contract omits. Nested compositions go through other Transform
 * overloads of this partial class, and aggregation id lists are converted by SOAAdapter.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.SOA;

namespace AlraBex.Mvc.Test.Models
{
	public static partial class TestModelsAdapter
	{
		/// <summary>
		/// Callers should use the return value rather than rely on the argument, because a new
		/// model is returned when model is null and dc is not.
		/// </summary>
		public static AllAttributesEntityModel Transform( AllAttributesEntityModel model, AlraBex.Services.Contracts.Test.AllAttributesEntityUpdateDataContract dc )
		{
		    // A null contract skips all copying and returns model as given, which is still null if
		    // the caller passed null.
		    if( dc != null )
		    {
		        // A new model is created only here, so a non-null dc always gives a non-null
		        // result.
		        if( model == null )
		        {
		            model = new AllAttributesEntityModel();
		        }
		        // InternalUID has no null check, so the contract's value always replaces the
		        // model's.
		        model.InternalUID = dc.InternalUID;

		            // Id is copied without the null guard used by most fields below, so the
		            // identity always comes from the contract, and its OriginalValue is reset to
		            // match.
		            model.Id.Value = dc.Id;
		            model.Id.OriginalValue = model.Id.Value;
		    	
		        // Every guarded field below follows the same rule: a null in the contract leaves
		        // the model's field as it is, and any other value overwrites both Value and
		        // OriginalValue. For example, with Text.Value "a" in the model, a null dc.Text
		        // keeps "a", while dc.Text "b" sets both Value and OriginalValue to "b". As a
		        // result, this method cannot clear a field to null.
		        if( dc.NullableBoolean != null )
		        {
		            model.NullableBoolean.Value = dc.NullableBoolean;
		            // Setting OriginalValue right after Value makes the copied value the field's
		            // baseline.
		            model.NullableBoolean.OriginalValue = model.NullableBoolean.Value;
		        }
		    	
		        if( dc.Text != null )
		        {
		            model.Text.Value = dc.Text;
		            model.Text.OriginalValue = model.Text.Value;
		        }
		    	
		        if( dc.Password != null )
		        {
		            model.Password.Value = dc.Password;
		            model.Password.OriginalValue = model.Password.Value;
		        }
		    	
		        if( dc.PhoneNumber != null )
		        {
		            model.PhoneNumber.Value = dc.PhoneNumber;
		            model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
		        }
		    	
		        if( dc.Short != null )
		        {
		            model.Short.Value = dc.Short;
		            model.Short.OriginalValue = model.Short.Value;
		        }
		    	
		        if( dc.Integer != null )
		        {
		            model.Integer.Value = dc.Integer;
		            model.Integer.OriginalValue = model.Integer.Value;
		        }
		    	
		        if( dc.Long != null )
		        {
		            model.Long.Value = dc.Long;
		            model.Long.OriginalValue = model.Long.Value;
		        }
		    	
		        if( dc.Float != null )
		        {
		            model.Float.Value = dc.Float;
		            model.Float.OriginalValue = model.Float.Value;
		        }
		    	
		        if( dc.Double != null )
		        {
		            model.Double.Value = dc.Double;
		            model.Double.OriginalValue = model.Double.Value;
		        }
		    	
		        if( dc.DecimalValue != null )
		        {
		            model.DecimalValue.Value = dc.DecimalValue;
		            model.DecimalValue.OriginalValue = model.DecimalValue.Value;
		        }
		    	
		        if( dc.CurrencyValue != null )
		        {
		            model.CurrencyValue.Value = dc.CurrencyValue;
		            model.CurrencyValue.OriginalValue = model.CurrencyValue.Value;
		        }
		    	
		        if( dc.Binary != null )
		        {
		            model.Binary.Value = dc.Binary;
		            model.Binary.OriginalValue = model.Binary.Value;
		        }
		    	
		        if( dc.Boolean != null )
		        {
		            model.Boolean.Value = dc.Boolean;
		            model.Boolean.OriginalValue = model.Boolean.Value;
		        }
		    	
		        if( dc.Enum != null )
		        {
		            model.Enum.Value = dc.Enum;
		            model.Enum.OriginalValue = model.Enum.Value;
		        }
		    	
		        if( dc.Date != null )
		        {
		            model.Date.Value = dc.Date;
		            model.Date.OriginalValue = model.Date.Value;
		        }
		    	
		        if( dc.AggregationId != null )
		        {
		            model.AggregationId.Value = dc.AggregationId;
		            model.AggregationId.OriginalValue = model.AggregationId.Value;
		        }
		    		
		        // Id lists are not assigned directly. They are first converted to a node
		        // collection by SOAAdapter.TransformToNodeCollectionBase.
		        if( dc.MultipleAggregationIds != null )
		        {
		        	model.MultipleAggregationIds.Value = SOAAdapter.TransformToNodeCollectionBase( dc.MultipleAggregationIds );
		        	model.MultipleAggregationIds.OriginalValue = model.MultipleAggregationIds.Value;
		        	// Unlike the scalar fields, the collection properties also get MarkAsSaved
		        	// after their baseline is reset. The same three steps repeat for
		        	// AddRemoveAggregationIds.
		        	model.MultipleAggregationIds.MarkAsSaved();
		        }
		    		
		        if( dc.AddRemoveAggregationIds != null )
		        {
		        	model.AddRemoveAggregationIds.Value = SOAAdapter.TransformToNodeCollectionBase( dc.AddRemoveAggregationIds );
		        	model.AddRemoveAggregationIds.OriginalValue = model.AddRemoveAggregationIds.Value;
		        	model.AddRemoveAggregationIds.MarkAsSaved();
		        }
		    	
		        // The composition check tests only the contract, so a null dc.Composition leaves
		        // any existing nested model untouched.
		        if( dc.Composition != null )
		        {
		            // The current nested value and the contract go to the Transform overload
		            // picked by dc.Composition's type. Whatever object that call returns becomes
		            // both Value and OriginalValue.
		            model.Composition.Value = Transform( model.Composition.Value, dc.Composition );
		            model.Composition.OriginalValue = model.Composition.Value;
		        }
		    		
		        if( dc.MultipleComposition != null )
		        {
		        	// MultipleComposition follows the same steps as Composition, using the
		        	// overload for its own contract type. No MarkAsSaved call is made here, unlike
		        	// for the id lists above.
		        	model.MultipleComposition.Value = Transform( model.MultipleComposition.Value, dc.MultipleComposition );
		        	model.MultipleComposition.OriginalValue = model.MultipleComposition.Value;
		        }
		    	
		        // From here through CultureCode, every field uses the same null-guarded copy with
		        // the baseline reset.
		        if( dc.CommercialTermCode != null )
		        {
		            model.CommercialTermCode.Value = dc.CommercialTermCode;
		            model.CommercialTermCode.OriginalValue = model.CommercialTermCode.Value;
		        }
		    	
		        if( dc.CommercialTermVersion != null )
		        {
		            model.CommercialTermVersion.Value = dc.CommercialTermVersion;
		            model.CommercialTermVersion.OriginalValue = model.CommercialTermVersion.Value;
		        }
		    	
		        if( dc.CommercialTermNorm != null )
		        {
		            model.CommercialTermNorm.Value = dc.CommercialTermNorm;
		            model.CommercialTermNorm.OriginalValue = model.CommercialTermNorm.Value;
		        }
		    	
		        if( dc.CountryCode != null )
		        {
		            model.CountryCode.Value = dc.CountryCode;
		            model.CountryCode.OriginalValue = model.CountryCode.Value;
		        }
		    	
		        if( dc.CountryVersion != null )
		        {
		            model.CountryVersion.Value = dc.CountryVersion;
		            model.CountryVersion.OriginalValue = model.CountryVersion.Value;
		        }
		    	
		        if( dc.CountryNorm != null )
		        {
		            model.CountryNorm.Value = dc.CountryNorm;
		            model.CountryNorm.OriginalValue = model.CountryNorm.Value;
		        }
		    	
		        if( dc.CountryDivisionCode != null )
		        {
		            model.CountryDivisionCode.Value = dc.CountryDivisionCode;
		            model.CountryDivisionCode.OriginalValue = model.CountryDivisionCode.Value;
		        }
		    	
		        if( dc.CountryDivisionVersion != null )
		        {
		            model.CountryDivisionVersion.Value = dc.CountryDivisionVersion;
		            model.CountryDivisionVersion.OriginalValue = model.CountryDivisionVersion.Value;
		        }
		    	
		        if( dc.CountryDivisionNorm != null )
		        {
		            model.CountryDivisionNorm.Value = dc.CountryDivisionNorm;
		            model.CountryDivisionNorm.OriginalValue = model.CountryDivisionNorm.Value;
		        }
		    	
		        if( dc.CountrySubDivisionCode != null )
		        {
		            model.CountrySubDivisionCode.Value = dc.CountrySubDivisionCode;
		            model.CountrySubDivisionCode.OriginalValue = model.CountrySubDivisionCode.Value;
		        }
		    	
		        if( dc.CountrySubDivisionVersion != null )
		        {
		            model.CountrySubDivisionVersion.Value = dc.CountrySubDivisionVersion;
		            model.CountrySubDivisionVersion.OriginalValue = model.CountrySubDivisionVersion.Value;
		        }
		    	
		        if( dc.CountrySubDivisionNorm != null )
		        {
		            model.CountrySubDivisionNorm.Value = dc.CountrySubDivisionNorm;
		            model.CountrySubDivisionNorm.OriginalValue = model.CountrySubDivisionNorm.Value;
		        }
		    	
		        if( dc.CurrencyCode != null )
		        {
		            model.CurrencyCode.Value = dc.CurrencyCode;
		            model.CurrencyCode.OriginalValue = model.CurrencyCode.Value;
		        }
		    	
		        if( dc.LanguageCode != null )
		        {
		            model.LanguageCode.Value = dc.LanguageCode;
		            model.LanguageCode.OriginalValue = model.LanguageCode.Value;
		        }
		    	
		        if( dc.LanguageVersion != null )
		        {
		            model.LanguageVersion.Value = dc.LanguageVersion;
		            model.LanguageVersion.OriginalValue = model.LanguageVersion.Value;
		        }
		    	
		        if( dc.LanguageNorm != null )
		        {
		            model.LanguageNorm.Value = dc.LanguageNorm;
		            model.LanguageNorm.OriginalValue = model.LanguageNorm.Value;
		        }
		    	
		        if( dc.TimeZoneCode != null )
		        {
		            model.TimeZoneCode.Value = dc.TimeZoneCode;
		            model.TimeZoneCode.OriginalValue = model.TimeZoneCode.Value;
		        }
		    	
		        if( dc.CultureCode != null )
		        {
		            model.CultureCode.Value = dc.CultureCode;
		            model.CultureCode.OriginalValue = model.CultureCode.Value;
		        }

		            // Like Id, VersionNumber is copied with no null check, so the contract's
		            // version always replaces the model's and becomes its baseline.
		            model.VersionNumber.Value = dc.VersionNumber;
		            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
		    	
		    }
		    // Returns the filled or newly created model. When dc is null, this is the argument
		    // unchanged.
		    return model;
		}
	}
}
