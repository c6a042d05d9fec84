using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitViewElementsPerformanceTestsModelResponseMessage: the hand-written part; members come from <see cref="InitViewElementsPerformanceTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitViewElementsPerformanceTestsModelResponseMessage : InitViewElementsPerformanceTestsModelResponseMessageGenerated
	{
	}
}
