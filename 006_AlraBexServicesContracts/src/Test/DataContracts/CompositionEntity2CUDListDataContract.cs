using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionEntity2CUDListDataContract: the hand-written part; members come from <see cref="CompositionEntity2CUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionEntity2CUDListDataContract : CompositionEntity2CUDListDataContractGenerated
	{
	}
}
