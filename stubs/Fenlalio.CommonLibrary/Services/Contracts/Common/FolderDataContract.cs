// Stand-in for the framework's folder (a saved search or perspective) data contract (Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract), as the AlraBex
// services return it; the framework's models adapters read it.
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public class FolderDataContract
    {
        [DataMember]
        public string FolderCode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string SentenceCode { get; set; }

        [DataMember]
        public FolderTypeDataContract FolderType { get; set; }

        /// <summary>The query of a custom search folder.</summary>
        [DataMember]
        public string QuerySQL { get; set; }

        /// <summary>The names of a custom search folder's result columns, comma-separated.</summary>
        [DataMember]
        public string ResultColumns { get; set; }
    }
}
