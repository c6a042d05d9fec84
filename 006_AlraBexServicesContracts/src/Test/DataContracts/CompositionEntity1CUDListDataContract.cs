using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionEntity1CUDListDataContract: the hand-written part; members come from <see cref="CompositionEntity1CUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionEntity1CUDListDataContract : CompositionEntity1CUDListDataContractGenerated
	{
	}
}
