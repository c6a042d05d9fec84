using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionEntity1CreateDataContract: the hand-written part; members come from <see cref="CompositionEntity1CreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionEntity1CreateDataContract : CompositionEntity1CreateDataContractGenerated
	{
	}
}
