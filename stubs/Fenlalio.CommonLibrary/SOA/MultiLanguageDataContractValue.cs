// Stand-in for the framework's multi-language value (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<T>):
// one translation of a multi-language attribute, as sent through a service.
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract(Namespace = "http://fenlalio/commonlibrary/soa")]
    public class MultiLanguageDataContractValue<T>
    {
        /// <summary>The language code of the translation.</summary>
        [DataMember]
        public string Language { get; set; }

        /// <summary>The translated value.</summary>
        [DataMember]
        public T Value { get; set; }
    }
}
