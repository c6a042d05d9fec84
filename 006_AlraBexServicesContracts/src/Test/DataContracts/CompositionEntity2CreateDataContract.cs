using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionEntity2CreateDataContract: the hand-written part; members come from <see cref="CompositionEntity2CreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionEntity2CreateDataContract : CompositionEntity2CreateDataContractGenerated
	{
	}
}
