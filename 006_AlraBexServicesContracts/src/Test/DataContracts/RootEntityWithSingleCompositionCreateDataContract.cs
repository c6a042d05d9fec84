using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityWithSingleCompositionCreateDataContract: the hand-written part; members come from <see cref="RootEntityWithSingleCompositionCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityWithSingleCompositionCreateDataContract : RootEntityWithSingleCompositionCreateDataContractGenerated
	{
	}
}
