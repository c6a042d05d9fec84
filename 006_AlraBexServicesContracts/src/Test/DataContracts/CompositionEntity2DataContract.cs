using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionEntity2DataContract: the hand-written part; members come from <see cref="CompositionEntity2DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionEntity2DataContract : CompositionEntity2DataContractGenerated
	{
	}
}
