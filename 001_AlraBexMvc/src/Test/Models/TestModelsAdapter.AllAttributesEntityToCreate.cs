/*
 * Converts an AllAttributesEntityModel from the MVC layer into the
 * AllAttributesEntityCreateDataContract used for a create call, copying only the attributes that
 * actually hold a value. Simple attributes are copied directly. Id lists go through
 * SOAAdapter.Transform, and composed children go through the Transform and TransformToCUDList
 * overloads defined in other parts of this partial class. A second overload walks the child nodes
 * of a model tree and builds a list contract by calling the single-model overload once per child,
 * so both overloads share the same per-field rules. No state is kept between calls.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.Test.Generated;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.Test.Models
{
    public static partial class TestModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract in which each wrapped
        /// attribute is assigned only when its wrapper is non-null and reports HasValue. Attributes
        /// that are not assigned keep whatever the contract holds after construction. For example,
        /// a model with Text holding "abc" and Integer holding no value yields a contract whose
        /// Text is "abc" and whose Integer is never written.
        /// </summary>
        public static AllAttributesEntityCreateDataContract TransformToCreate(AllAttributesEntityModel model)
        {
            AllAttributesEntityCreateDataContract retval = null;
            if (model != null)
            {
                retval = new AllAttributesEntityCreateDataContract();

                // The outer check has already excluded a null model, so InternalUID is always
                // copied here, with no HasValue test, unlike the wrapped attributes below.
                if (model != null)
		        {
			        retval.InternalUID = model.InternalUID;
		        }
                // Each wrapped attribute needs both tests. The null check covers a missing
                // wrapper, and HasValue skips a wrapper that is present but empty, so in neither
                // case is the contract property written.
                if( model.NullableBoolean != null && model.NullableBoolean.HasValue )
                {
                    retval.NullableBoolean = model.NullableBoolean.Value;
                }
                if( model.Text != null && model.Text.HasValue )
                {
                    retval.Text = model.Text.Value;
                }
                if( model.Password != null && model.Password.HasValue )
                {
                    retval.Password = model.Password.Value;
                }
                if( model.PhoneNumber != null && model.PhoneNumber.HasValue )
                {
                    retval.PhoneNumber = model.PhoneNumber.Value;
                }
                if( model.Short != null && model.Short.HasValue )
                {
                    retval.Short = model.Short.Value;
                }
                if( model.Integer != null && model.Integer.HasValue )
                {
                    retval.Integer = model.Integer.Value;
                }
                if( model.Long != null && model.Long.HasValue )
                {
                    retval.Long = model.Long.Value;
                }
                if( model.Float != null && model.Float.HasValue )
                {
                    retval.Float = model.Float.Value;
                }
                if( model.Double != null && model.Double.HasValue )
                {
                    retval.Double = model.Double.Value;
                }
                if( model.DecimalValue != null && model.DecimalValue.HasValue )
                {
                    retval.DecimalValue = model.DecimalValue.Value;
                }
                if( model.CurrencyValue != null && model.CurrencyValue.HasValue )
                {
                    retval.CurrencyValue = model.CurrencyValue.Value;
                }
                if( model.Binary != null && model.Binary.HasValue )
                {
                    retval.Binary = model.Binary.Value;
                }
                if( model.Boolean != null && model.Boolean.HasValue )
                {
                    retval.Boolean = model.Boolean.Value;
                }
                if( model.Enum != null && model.Enum.HasValue )
                {
                    // Enum is unwrapped twice: the wrapper's Value is itself unwrapped once more
                    // to reach what the contract stores.
                    retval.Enum = model.Enum.Value.Value;
                }
                if( model.Date != null && model.Date.HasValue )
                {
                    retval.Date = model.Date.Value;
                }
                if( model.AggregationId != null && model.AggregationId.HasValue )
                {
                    retval.AggregationId = model.AggregationId.Value;
                }
                // List attributes have no HasValue test. Any non-null list is converted, including
                // an empty one, and only a null list leaves the contract property unassigned.
                if( model.MultipleAggregationIds != null )
                {
                    retval.MultipleAggregationIds = SOAAdapter.Transform(model.MultipleAggregationIds);
                }
                if( model.AddRemoveAggregationIds != null )
                {
                    retval.AddRemoveAggregationIds = SOAAdapter.Transform(model.AddRemoveAggregationIds);
                }
                // The composed child goes through another Transform overload of this partial
                // class, so the nested object follows that method's own rules.
                if( model.Composition != null && model.Composition.HasValue )
                {
                    retval.Composition = Transform(model.Composition.Value);
                }
                if( model.MultipleComposition != null )
                {
                    // The whole collection is handed to TransformToCUDList in one call rather than
                    // item by item.
                    retval.MultipleComposition = TransformToCUDList(model.MultipleComposition);
                }
                if( model.Id != null && model.Id.HasValue )
                {
                    // Id is unwrapped twice like Enum: the wrapper's Value is unwrapped again to
                    // reach what the contract stores.
                    retval.Id = model.Id.Value.Value;
                }
                // The commercial term, country, division, subdivision and language references are
                // copied as separate code, version and norm fields. Each field is checked on its
                // own, so a code can be set while its version or norm stays unassigned.
                if( model.CommercialTermCode != null && model.CommercialTermCode.HasValue )
                {
                    retval.CommercialTermCode = model.CommercialTermCode.Value;
                }
                if( model.CommercialTermVersion != null && model.CommercialTermVersion.HasValue )
                {
                    retval.CommercialTermVersion = model.CommercialTermVersion.Value;
                }
                if( model.CommercialTermNorm != null && model.CommercialTermNorm.HasValue )
                {
                    retval.CommercialTermNorm = model.CommercialTermNorm.Value;
                }
                if( model.CountryCode != null && model.CountryCode.HasValue )
                {
                    retval.CountryCode = model.CountryCode.Value;
                }
                if( model.CountryVersion != null && model.CountryVersion.HasValue )
                {
                    retval.CountryVersion = model.CountryVersion.Value;
                }
                if( model.CountryNorm != null && model.CountryNorm.HasValue )
                {
                    retval.CountryNorm = model.CountryNorm.Value;
                }
                if( model.CountryDivisionCode != null && model.CountryDivisionCode.HasValue )
                {
                    retval.CountryDivisionCode = model.CountryDivisionCode.Value;
                }
                if( model.CountryDivisionVersion != null && model.CountryDivisionVersion.HasValue )
                {
                    retval.CountryDivisionVersion = model.CountryDivisionVersion.Value;
                }
                if( model.CountryDivisionNorm != null && model.CountryDivisionNorm.HasValue )
                {
                    retval.CountryDivisionNorm = model.CountryDivisionNorm.Value;
                }
                if( model.CountrySubDivisionCode != null && model.CountrySubDivisionCode.HasValue )
                {
                    retval.CountrySubDivisionCode = model.CountrySubDivisionCode.Value;
                }
                if( model.CountrySubDivisionVersion != null && model.CountrySubDivisionVersion.HasValue )
                {
                    retval.CountrySubDivisionVersion = model.CountrySubDivisionVersion.Value;
                }
                if( model.CountrySubDivisionNorm != null && model.CountrySubDivisionNorm.HasValue )
                {
                    retval.CountrySubDivisionNorm = model.CountrySubDivisionNorm.Value;
                }
                if( model.CurrencyCode != null && model.CurrencyCode.HasValue )
                {
                    retval.CurrencyCode = model.CurrencyCode.Value;
                }
                if( model.LanguageCode != null && model.LanguageCode.HasValue )
                {
                    retval.LanguageCode = model.LanguageCode.Value;
                }
                if( model.LanguageVersion != null && model.LanguageVersion.HasValue )
                {
                    retval.LanguageVersion = model.LanguageVersion.Value;
                }
                if( model.LanguageNorm != null && model.LanguageNorm.HasValue )
                {
                    retval.LanguageNorm = model.LanguageNorm.Value;
                }
                if( model.TimeZoneCode != null && model.TimeZoneCode.HasValue )
                {
                    retval.TimeZoneCode = model.TimeZoneCode.Value;
                }
                if( model.CultureCode != null && model.CultureCode.HasValue )
                {
                    retval.CultureCode = model.CultureCode.Value;
                }
            }
            
            // Null when the input model was null. The list overload passes that result on to
            // Items.Add without checking it.
            return retval;
        }
        /// <summary>
        /// Returns null, not an empty list, when the root node is null or has no child nodes, so
        /// callers must check for null before using Items.
        /// </summary>
        public static CustomListDataContract<AllAttributesEntityCreateDataContract> TransformToCreate(NodeBase<AllAttributesEntityModelValueNode> models)
        {
            CustomListDataContract<AllAttributesEntityCreateDataContract> retval = null;
            if (models != null && models.HasChildNodes)
            {
                retval = new CustomListDataContract<AllAttributesEntityCreateDataContract>();
                // Items starts empty and gains one entry per node yielded by ChildNodes, in the
                // order they are yielded.
                retval.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AllAttributesEntityCreateDataContract>();
                foreach (AllAttributesEntityModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null makes the single-model overload return null, and
                    // that null is still passed to Add. With three children, one of them holding
                    // no model, Add is called three times, once with null.
                    retval.Items.Add(TransformToCreate(model.Value));
                }
            }
            // Either the filled list contract or the null left by the guard when there were no
            // children.
            return retval;
        }
    }
}
