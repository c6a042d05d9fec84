using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// SampleEntityDataContract: the hand-written part; members come from <see cref="SampleEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SampleEntityDataContract : SampleEntityDataContractGenerated
	{
	}
}
