// Stand-in for the translator's request caller (Fenlalio.Translator.Services.Contracts.Core.IRequestCaller,
// kept with the SOA types): who makes a service request, passed to every request message's constructor.
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    public interface IRequestCaller
    {
        ApplicationNamesEnum GetApplicationName();

        string GetCompanyCode();

        string GetUserCode();

        string GetLanguageCode();
    }
}
