// Stand-in for the framework's multi-language attribute contract (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<T>):
// the translations of a multi-language attribute, one per language.
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [CollectionDataContract(Namespace = "http://fenlalio/commonlibrary/soa")]
    public class MultiLanguageDataContractValueCollection<T> : List<MultiLanguageDataContractValue<T>>
    {
    }
}
