using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleGen2EntityDataContract: the hand-written part; members come from <see cref="SimpleGen2EntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleGen2EntityDataContract : SimpleGen2EntityDataContractGenerated
	{
	}
}
