/*
 * Copies an AllAttributesEntityValueNoCachingModel into its service data contract field by field,
 * and converts lists of such models the same way. UID, InternalUID, ValueChangedInfo and
 * LoadedAttributes are assigned unconditionally, while each typed attribute is copied only when
 * the model holds it, so absent attributes keep the contract's defaults.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    public partial class AllAttributesEntityValueNoCachingModel
    {
        public AlraBex.Services.Contracts.Test.AllAttributesEntityValueNoCachingDataContract GetDataContract()
        {
            AlraBex.Services.Contracts.Test.AllAttributesEntityValueNoCachingDataContract dc = new AlraBex.Services.Contracts.Test.AllAttributesEntityValueNoCachingDataContract();
            dc.UID = this.UID;
            dc.InternalUID = this.InternalUID;
            dc.ValueChangedInfo = this.ValueChangedInfo;
            dc.LoadedAttributes = this.LoadedAttributes;
            
            // Only the DefaultText of the string attribute's translations is passed on, into a
            // fresh LocalizationCultureTextDataContract stored on the plural StringAttributes
            // property.
            if (this.StringAttribute != null)
            {
                dc.StringAttributes = new LocalizationCultureTextDataContract();
                dc.StringAttributes.InitializeWithDefaultText(this.StringAttribute.Translations.DefaultText);
            }
            // Each value attribute is unwrapped through Value only after its null check, leaving
            // the contract property untouched when the attribute is missing.
            if (this.DecimalAttribute != null)
            {
                dc.DecimalAttribute = this.DecimalAttribute.Value;
            }
            if (this.DateAttribute != null)
            {
                dc.DateAttribute = this.DateAttribute.Value;
            }
            if (this.BooleanAttribute != null)
            {
                dc.BooleanAttribute = this.BooleanAttribute.Value;
            }
            if (this.IntegerAttribute != null)
            {
                dc.IntegerAttribute = this.IntegerAttribute.Value;
            }
            if (this.EnumerationAttribute != null)
            {
                // The enumeration value is wrapped in a new EnumItemDataContract instead of being
                // assigned directly.
                dc.EnumerationAttribute = new Fenlalio.CommonLibrary.SOA.EnumItemDataContract(this.EnumerationAttribute.Value);
            }            
            return dc;
        }

        public static List<AlraBex.Services.Contracts.Test.AllAttributesEntityValueNoCachingDataContract> GetDataContracts(List<AllAttributesEntityValueNoCachingModel> models)
        {
            // Null or empty input returns a new empty list instead of null; otherwise each model
            // goes through GetDataContract in input order.
            if (models == null || models.Count == 0)
            {
                return new List<AlraBex.Services.Contracts.Test.AllAttributesEntityValueNoCachingDataContract>();
            }
            return models.Select(o => o.GetDataContract()).ToList();
        }
    }
}
