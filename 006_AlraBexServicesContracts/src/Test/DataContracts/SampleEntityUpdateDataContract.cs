using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// SampleEntityUpdateDataContract: the hand-written part; members come from <see cref="SampleEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SampleEntityUpdateDataContract : SampleEntityUpdateDataContractGenerated
	{
	}
}
