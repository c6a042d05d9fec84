using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// PrefixSegmentationDataContract: the hand-written part; members come from <see cref="PrefixSegmentationDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class PrefixSegmentationDataContract : PrefixSegmentationDataContractGenerated
	{
	}
}
