// Stand-in for the framework's application names (Fenlalio.CommonLibrary.SOA.ApplicationNamesEnum):
// the application a request comes from.
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract(Namespace = "http://fenlalio/commonlibrary/soa")]
    public enum ApplicationNamesEnum
    {
        [EnumMember]
        AlraBexTestingDomain,
        [EnumMember]
        System_Administration
    }
}
