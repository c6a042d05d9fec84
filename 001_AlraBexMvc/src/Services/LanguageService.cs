/*
 * Resolves language fallbacks and localized descriptions of reference data. Each description
 * lookup fetches an entry from a singleton cache, casts it to its model type and reads Description
 * in a language taken either from the caller context or from an argument.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Client.Helpers;

namespace AlraBex.Mvc
{
    public class LanguageService : ILanguageService
    {
        public string GetFallBackLanguage(IRequestCaller ctx, string languageCode)
        {
            // A null code returns null without calling the translator.
            return languageCode != null ? TranslatorManager.GetFallBackLanguage(languageCode) : null;
        }

        public string GetCountryRefDataDescriptionByCode(IRequestCaller ctx, string code)
        {
            // If the cache returns null, the cast succeeds and reading Description throws, while
            // an entry of another type throws at the cast.
            return ((Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel)LocationRefDataCache.Instance.Get(code)).Description.GetValueFromCulture(ctx.GetLanguageCode(), false);
        }

        public string GetCategoryRefDataDescriptionByCode(string code, string language)
        {
            return ((Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel)CategoryRefDataCache.Instance.GetCategory(code)).Description.GetValueFromCulture(language, false);
        }

        /// <summary>
        /// Unlike the two-argument overload, this looks the category up by code, version and type
        /// code, and takes the language from the caller context.
        /// </summary>
        public string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryVersion, string categoryTypeCode)
        {
            return ((Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel)CategoryRefDataCache.Instance.Get(categoryCode, categoryVersion, categoryTypeCode)).Description.GetValueFromCulture(ctx.GetLanguageCode(), false);
        }

        public string GetTimeZoneRefDataDescriptionByCode(string timeZoneCode, string languageCode)
        {
            return ((Fenlalio.ReferenceData.Mvc.Core.Models.TimeZoneRefDataModel)TimeZoneRefDataCache.Instance.Get(timeZoneCode)).Description.GetValueFromCulture(languageCode, false);
        }

        public string GetValidationMessageTranslatated(string sentenceCode, string languageCode)
        {
            return null;
        }
    }
}
