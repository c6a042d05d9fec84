using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityWithSingleCompositionCUDListDataContract: the hand-written part; members come from <see cref="RootEntityWithSingleCompositionCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityWithSingleCompositionCUDListDataContract : RootEntityWithSingleCompositionCUDListDataContractGenerated
	{
	}
}
