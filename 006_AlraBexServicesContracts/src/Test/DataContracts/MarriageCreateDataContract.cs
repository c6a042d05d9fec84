using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// MarriageCreateDataContract: the hand-written part; members come from <see cref="MarriageCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class MarriageCreateDataContract : MarriageCreateDataContractGenerated
	{
	}
}
