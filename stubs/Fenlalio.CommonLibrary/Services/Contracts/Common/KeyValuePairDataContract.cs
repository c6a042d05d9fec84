// Stand-in for the framework's key and value data contract (Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract), as the AlraBex
// services return it; the framework's models adapters read it.
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public class KeyValuePairDataContract
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
