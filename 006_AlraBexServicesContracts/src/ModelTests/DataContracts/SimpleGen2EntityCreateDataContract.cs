using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleGen2EntityCreateDataContract: the hand-written part; members come from <see cref="SimpleGen2EntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleGen2EntityCreateDataContract : SimpleGen2EntityCreateDataContractGenerated
	{
	}
}
