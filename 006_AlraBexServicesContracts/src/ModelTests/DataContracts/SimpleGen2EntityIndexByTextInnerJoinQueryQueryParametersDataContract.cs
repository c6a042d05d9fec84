using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract: the hand-written part; members come from <see cref="SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContract : SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersDataContractGenerated
	{
	}
}
