using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionEntity2UpdateDataContract: the hand-written part; members come from <see cref="CompositionEntity2UpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionEntity2UpdateDataContract : CompositionEntity2UpdateDataContractGenerated
	{
	}
}
