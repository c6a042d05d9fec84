using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleGen2EntityIndexByTextQueryParametersDataContract: the hand-written part; members come from <see cref="SimpleGen2EntityIndexByTextQueryParametersDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleGen2EntityIndexByTextQueryParametersDataContract : SimpleGen2EntityIndexByTextQueryParametersDataContractGenerated
	{
	}
}
