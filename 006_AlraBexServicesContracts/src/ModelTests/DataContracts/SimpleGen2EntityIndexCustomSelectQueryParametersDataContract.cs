using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleGen2EntityIndexCustomSelectQueryParametersDataContract: the hand-written part; members come from <see cref="SimpleGen2EntityIndexCustomSelectQueryParametersDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleGen2EntityIndexCustomSelectQueryParametersDataContract : SimpleGen2EntityIndexCustomSelectQueryParametersDataContractGenerated
	{
	}
}
