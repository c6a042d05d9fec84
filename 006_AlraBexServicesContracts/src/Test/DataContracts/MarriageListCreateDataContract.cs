using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// MarriageListCreateDataContract: the hand-written part; members come from <see cref="MarriageListCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class MarriageListCreateDataContract : MarriageListCreateDataContractGenerated
	{
	}
}
