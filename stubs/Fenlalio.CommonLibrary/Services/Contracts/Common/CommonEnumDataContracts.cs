// Stand-in for the framework's common enum data contracts (Fenlalio.CommonLibrary.Services.Contracts.Common):
// folder and owner types, timeline item places and kinds, bubble places.
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public enum FolderTypeDataContract
    {
        [EnumMember] Search,
        [EnumMember] Perspective,
        [EnumMember] CustomSearch
    }

    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public enum OwnerTypeDataContract
    {
        [EnumMember] User,
        [EnumMember] Company,
        [EnumMember] Core
    }

    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public enum VerticalTimelinePositionDataContract
    {
        [EnumMember] Left,
        [EnumMember] Right
    }

    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public enum VerticalTimelineTypeDataContract
    {
        [EnumMember] Default,
        [EnumMember] MultipleDays
    }

    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public enum BubblePositionDataContract
    {
        [EnumMember] Left,
        [EnumMember] Right,
        [EnumMember] Center
    }
}
