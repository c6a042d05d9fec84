using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionEntity1DataContract: the hand-written part; members come from <see cref="CompositionEntity1DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionEntity1DataContract : CompositionEntity1DataContractGenerated
	{
	}
}
