using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityWithSingleCompositionDataContract: the hand-written part; members come from <see cref="RootEntityWithSingleCompositionDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityWithSingleCompositionDataContract : RootEntityWithSingleCompositionDataContractGenerated
	{
	}
}
