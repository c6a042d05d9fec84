using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityCUDListDataContract: the hand-written part; members come from <see cref="RootEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityCUDListDataContract : RootEntityCUDListDataContractGenerated
	{
	}
}
