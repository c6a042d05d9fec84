using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// MarriageListCUDListDataContract: the hand-written part; members come from <see cref="MarriageListCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class MarriageListCUDListDataContract : MarriageListCUDListDataContractGenerated
	{
	}
}
