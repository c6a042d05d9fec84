// Stand-in for the framework's bubble chart data contract (Fenlalio.CommonLibrary.Services.Contracts.Common.BubbleChartDataContract), as the AlraBex
// services return it; the framework's models adapters read it.
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public class BubbleChartDataContract
    {
    }
}
