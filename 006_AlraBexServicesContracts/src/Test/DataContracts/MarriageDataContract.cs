using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// MarriageDataContract: the hand-written part; members come from <see cref="MarriageDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class MarriageDataContract : MarriageDataContractGenerated
	{
	}
}
