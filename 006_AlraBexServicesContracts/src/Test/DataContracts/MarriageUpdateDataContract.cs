using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// MarriageUpdateDataContract: the hand-written part; members come from <see cref="MarriageUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class MarriageUpdateDataContract : MarriageUpdateDataContractGenerated
	{
	}
}
