using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// GrandChildEntityCUDListDataContract: the hand-written part; members come from <see cref="GrandChildEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class GrandChildEntityCUDListDataContract : GrandChildEntityCUDListDataContractGenerated
	{
	}
}
