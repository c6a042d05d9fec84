using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// SampleEntityCreateDataContract: the hand-written part; members come from <see cref="SampleEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SampleEntityCreateDataContract : SampleEntityCreateDataContractGenerated
	{
	}
}
