using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// MarriageCUDListDataContract: the hand-written part; members come from <see cref="MarriageCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class MarriageCUDListDataContract : MarriageCUDListDataContractGenerated
	{
	}
}
