using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleGen2EntityUpdateDataContract: the hand-written part; members come from <see cref="SimpleGen2EntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleGen2EntityUpdateDataContract : SimpleGen2EntityUpdateDataContractGenerated
	{
	}
}
