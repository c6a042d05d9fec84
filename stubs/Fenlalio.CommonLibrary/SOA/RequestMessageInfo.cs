// Stand-in for the framework's request information (Fenlalio.CommonLibrary.SOA.RequestMessageInfo): the
// application, company and user a request is made for.
using System.Runtime.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract(Namespace = "http://fenlalio/commonlibrary/soa")]
    public class RequestMessageInfo : IRequestCaller
    {
        [DataMember]
        public ApplicationNamesEnum ApplicationName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        public ApplicationNamesEnum GetApplicationName() { return ApplicationName; }

        public string GetCompanyCode() { return CompanyCode; }

        public string GetUserCode() { return UserCode; }

        public string GetLanguageCode() { return LanguageCode; }
    }
}
