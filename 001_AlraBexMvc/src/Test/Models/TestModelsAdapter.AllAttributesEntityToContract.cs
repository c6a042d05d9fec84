/*
 * Converts the MVC models for a test entity, which carries one attribute of each kind, into the
 * service data contract. The single-model Transform checks each field separately and copies it
 * only when the model holds it, so fields the model leaves unset keep whatever a freshly built
 * contract holds. Aggregation id lists go through SOAAdapter. Child compositions go back through
 * this partial class's own Transform and TransformToCUDList. Audit data is filled in last. The
 * tree overload converts each direct child node's value with the single-model overload and gathers
 * the results into a list contract.
 */
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
		
		public static  AlraBex.Services.Contracts.Test.AllAttributesEntityDataContract Transform(AllAttributesEntityModel model)
		{
			// Starts as null so that a null model returns null rather than an empty contract.
			AlraBex.Services.Contracts.Test.AllAttributesEntityDataContract result = null;
			if (model != null)
			{
				result = new AlraBex.Services.Contracts.Test.AllAttributesEntityDataContract();								
								// InternalUID is the only field copied with no presence check, so
								// it is always carried over, even when it holds its default.
								result.InternalUID = model.InternalUID ;
				// Each wrapped field needs both tests to pass: the wrapper must exist and must
				// report a value, and only then is the unwrapped value cast to the contract's type
				// and assigned.
				if (model.NullableBoolean != null && model.NullableBoolean.HasValue)				
					result.NullableBoolean= (bool)model.NullableBoolean.Value;
				if (model.Text != null && model.Text.HasValue)				
					result.Text= (string)model.Text.Value;
				if (model.Password != null && model.Password.HasValue)				
					result.Password= (string)model.Password.Value;
				if (model.PhoneNumber != null && model.PhoneNumber.HasValue)				
					result.PhoneNumber= (string)model.PhoneNumber.Value;
				if (model.Short != null && model.Short.HasValue)				
					result.Short= (short)model.Short.Value;
				if (model.Integer != null && model.Integer.HasValue)				
					result.Integer= (int)model.Integer.Value;
				if (model.Long != null && model.Long.HasValue)				
					result.Long= (long)model.Long.Value;
				if (model.Float != null && model.Float.HasValue)				
					result.Float= (float)model.Float.Value;
				if (model.Double != null && model.Double.HasValue)				
					result.Double= (double)model.Double.Value;
				if (model.DecimalValue != null && model.DecimalValue.HasValue)				
					result.DecimalValue= (decimal)model.DecimalValue.Value;
				if (model.CurrencyValue != null && model.CurrencyValue.HasValue)				
					result.CurrencyValue= (decimal)model.CurrencyValue.Value;
				if (model.Binary != null && model.Binary.HasValue)				
					result.Binary= (byte[])model.Binary.Value;
				if (model.Boolean != null && model.Boolean.HasValue)				
					result.Boolean= (bool?)model.Boolean.Value;
				if (model.Enum != null && model.Enum.HasValue)				
					result.Enum= (AlraBex.Services.Contracts.Test.EnumAttributeDataContract)model.Enum.Value;
				if (model.Date != null && model.Date.HasValue)				
					result.Date= (DateTime?)model.Date.Value;
				if (model.AggregationId != null && model.AggregationId.HasValue)				
					result.AggregationId= (long?)model.AggregationId.Value;
				// Collection fields are tested only for null and have no HasValue check, so an
				// empty list is still converted and assigned.
				if (model.MultipleAggregationIds!= null)
				{					
					result.MultipleAggregationIds= SOAAdapter.Transform(model.MultipleAggregationIds);				
				}
				if (model.AddRemoveAggregationIds!= null)
				{					
					result.AddRemoveAggregationIds= SOAAdapter.Transform(model.AddRemoveAggregationIds);				
				}
				if (model.Composition != null && model.Composition.HasValue)				
					result.Composition= Transform((AllAttributesEntityChildModel)model.Composition.Value);
				if (model.MultipleComposition!= null)
				{					
					 // A list of child compositions goes through TransformToCUDList instead of
					 // Transform.
					 result.MultipleComposition= TransformToCUDList(model.MultipleComposition);				
				}
				if ( model.Id != null && model.Id.HasValue ) 
				{					
					// Id is unwrapped twice, because the wrapper's Value has its own Value, and
					// that inner value is what gets cast to long.
					result.Id = (long)model.Id.Value.Value;				
				}
				if (model.CommercialTermCode != null && model.CommercialTermCode.HasValue)				
					result.CommercialTermCode= (string)model.CommercialTermCode.Value;
				if (model.CommercialTermVersion != null && model.CommercialTermVersion.HasValue)				
					result.CommercialTermVersion= (string)model.CommercialTermVersion.Value;
				if (model.CommercialTermNorm != null && model.CommercialTermNorm.HasValue)				
					result.CommercialTermNorm= (string)model.CommercialTermNorm.Value;
				if (model.CountryCode != null && model.CountryCode.HasValue)				
					result.CountryCode= (string)model.CountryCode.Value;
				if (model.CountryVersion != null && model.CountryVersion.HasValue)				
					result.CountryVersion= (string)model.CountryVersion.Value;
				if (model.CountryNorm != null && model.CountryNorm.HasValue)				
					result.CountryNorm= (string)model.CountryNorm.Value;
				if (model.CountryDivisionCode != null && model.CountryDivisionCode.HasValue)				
					result.CountryDivisionCode= (string)model.CountryDivisionCode.Value;
				if (model.CountryDivisionVersion != null && model.CountryDivisionVersion.HasValue)				
					result.CountryDivisionVersion= (string)model.CountryDivisionVersion.Value;
				if (model.CountryDivisionNorm != null && model.CountryDivisionNorm.HasValue)				
					result.CountryDivisionNorm= (string)model.CountryDivisionNorm.Value;
				if (model.CountrySubDivisionCode != null && model.CountrySubDivisionCode.HasValue)				
					result.CountrySubDivisionCode= (string)model.CountrySubDivisionCode.Value;
				if (model.CountrySubDivisionVersion != null && model.CountrySubDivisionVersion.HasValue)				
					result.CountrySubDivisionVersion= (string)model.CountrySubDivisionVersion.Value;
				if (model.CountrySubDivisionNorm != null && model.CountrySubDivisionNorm.HasValue)				
					result.CountrySubDivisionNorm= (string)model.CountrySubDivisionNorm.Value;
				if (model.CurrencyCode != null && model.CurrencyCode.HasValue)				
					result.CurrencyCode= (string)model.CurrencyCode.Value;
				if (model.LanguageCode != null && model.LanguageCode.HasValue)				
					result.LanguageCode= (string)model.LanguageCode.Value;
				if (model.LanguageVersion != null && model.LanguageVersion.HasValue)				
					result.LanguageVersion= (string)model.LanguageVersion.Value;
				if (model.LanguageNorm != null && model.LanguageNorm.HasValue)				
					result.LanguageNorm= (string)model.LanguageNorm.Value;
				if (model.TimeZoneCode != null && model.TimeZoneCode.HasValue)				
					result.TimeZoneCode= (string)model.TimeZoneCode.Value;
				if (model.CultureCode != null && model.CultureCode.HasValue)				
					result.CultureCode= (string)model.CultureCode.Value;
				// Runs after every field is set, copying audit data from the model onto the
				// finished contract.
				ModelHelper.FillAuditData(result,model);
			}

			return result;
		}
		/// <summary>
		/// Converts a tree node's children into a list contract and leaves the node's own value
		/// unconverted.
		/// </summary>
		public static  CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityDataContract> Transform(NodeBase<AllAttributesEntityModelValueNode> models)
		{
			CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityDataContract> result = null;

			// A null node, or a node with no children, yields null instead of an empty list, so
			// callers must check for null.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<AlraBex.Services.Contracts.Test.AllAttributesEntityDataContract>();
				result.Items = new CustomList<AlraBex.Services.Contracts.Test.AllAttributesEntityDataContract>();
				// Visits only the direct children and never their descendants. The foreach casts
				// each child, so a child of any other node type throws InvalidCastException.
				foreach(AllAttributesEntityModelValueNode itemNode in models.ChildNodes)
				{
					// If a child's Value is null, the single-model Transform returns null and that
					// null is added as an entry, so the list keeps one item per child.
					result.Items.Add(Transform(itemNode.Value));   
				}
			}

			return result;
		}

	}
}
