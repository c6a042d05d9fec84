using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// PrefixSegmentationCreateDataContract: the hand-written part; members come from <see cref="PrefixSegmentationCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class PrefixSegmentationCreateDataContract : PrefixSegmentationCreateDataContractGenerated
	{
	}
}
