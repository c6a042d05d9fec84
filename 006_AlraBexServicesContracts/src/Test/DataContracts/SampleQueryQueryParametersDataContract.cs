using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// SampleQueryQueryParametersDataContract: the hand-written part; members come from <see cref="SampleQueryQueryParametersDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SampleQueryQueryParametersDataContract : SampleQueryQueryParametersDataContractGenerated
	{
	}
}
