// Stand-in for the framework's language service contract (Fenlalio.CommonLibrary.Common.ILanguageService):
// the translations the application's language service gives.
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.Common
{
    public interface ILanguageService
    {
        string GetFallBackLanguage(IRequestCaller ctx, string languageCode);

        string GetCountryRefDataDescriptionByCode(IRequestCaller ctx, string code);

        string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryVersion, string categoryTypeCode);

        string GetTimeZoneRefDataDescriptionByCode(string timeZoneCode, string languageCode);

        string GetValidationMessageTranslatated(string sentenceCode, string languageCode);
    }
}
