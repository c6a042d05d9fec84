using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityWithSingleCompositionUpdateDataContract: the hand-written part; members come from <see cref="RootEntityWithSingleCompositionUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityWithSingleCompositionUpdateDataContract : RootEntityWithSingleCompositionUpdateDataContractGenerated
	{
	}
}
