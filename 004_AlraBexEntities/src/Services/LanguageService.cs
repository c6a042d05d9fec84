/*
 * Implements ILanguageService, but four of its six methods return string.Empty whatever they
 * receive. Only the time-zone description and the validation-message lookup consult other
 * components.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlraBex.Entities.Services
{
    public class LanguageService : ILanguageService
    {        
        /// <summary>
        /// Returns string.Empty for every input, null included.
        /// </summary>
        public string GetFallBackLanguage(IRequestCaller ctx, string languageCode)
        {
            return string.Empty;
        }

        public string GetCountryRefDataDescriptionByCode(IRequestCaller ctx, string code)
        {
            return string.Empty;
        }

        public string GetCategoryRefDataDescriptionByCode(string code, string language)
        {
            return string.Empty;
        }

        public string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryVersion, string categoryTypeCode)
        {
            return string.Empty;
        }

        public string GetTimeZoneRefDataDescriptionByCode(string timeZoneCode, string languageCode)
        {
            // Fetches the time zone from the TimeZoneRefDataCache instance, then takes the
            // description text for languageCode from that entry.
            var timeZone = Fenlalio.ReferenceData.Entities.Client.Helpers.TimeZoneRefDataCache.Instance.Get(timeZoneCode);
            return timeZone.Description.GetValueFromCulture(languageCode);
        }

        public string GetValidationMessageTranslatated(string sentenceCode, string languageCode)
        {
            // Resolves the sentence by its code, typed as a validation message, through
            // TranslatorManager.
            return  TranslatorManager.GetSentenceValue(sentenceCode, SentenceTypeDataContract.ValidationMessage);
        }
    }
}
