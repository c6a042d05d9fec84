using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionEntity1UpdateDataContract: the hand-written part; members come from <see cref="CompositionEntity1UpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionEntity1UpdateDataContract : CompositionEntity1UpdateDataContractGenerated
	{
	}
}
