using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// MarriageListDataContract: the hand-written part; members come from <see cref="MarriageListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class MarriageListDataContract : MarriageListDataContractGenerated
	{
	}
}
