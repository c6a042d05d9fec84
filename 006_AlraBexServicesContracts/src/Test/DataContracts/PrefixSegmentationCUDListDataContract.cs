using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// PrefixSegmentationCUDListDataContract: the hand-written part; members come from <see cref="PrefixSegmentationCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class PrefixSegmentationCUDListDataContract : PrefixSegmentationCUDListDataContractGenerated
	{
	}
}
