using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// PrefixSegmentationUpdateDataContract: the hand-written part; members come from <see cref="PrefixSegmentationUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class PrefixSegmentationUpdateDataContract : PrefixSegmentationUpdateDataContractGenerated
	{
	}
}
