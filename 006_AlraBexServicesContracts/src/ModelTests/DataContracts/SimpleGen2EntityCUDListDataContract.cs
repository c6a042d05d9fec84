using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleGen2EntityCUDListDataContract: the hand-written part; members come from <see cref="SimpleGen2EntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleGen2EntityCUDListDataContract : SimpleGen2EntityCUDListDataContractGenerated
	{
	}
}
