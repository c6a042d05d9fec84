using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// MarriageListUpdateDataContract: the hand-written part; members come from <see cref="MarriageListUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class MarriageListUpdateDataContract : MarriageListUpdateDataContractGenerated
	{
	}
}
