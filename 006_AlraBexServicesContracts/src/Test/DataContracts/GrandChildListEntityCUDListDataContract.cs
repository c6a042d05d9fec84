using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// GrandChildListEntityCUDListDataContract: the hand-written part; members come from <see cref="GrandChildListEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class GrandChildListEntityCUDListDataContract : GrandChildListEntityCUDListDataContractGenerated
	{
	}
}
