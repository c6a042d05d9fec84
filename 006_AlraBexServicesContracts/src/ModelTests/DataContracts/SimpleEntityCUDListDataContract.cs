using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleEntityCUDListDataContract: the hand-written part; members come from <see cref="SimpleEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleEntityCUDListDataContract : SimpleEntityCUDListDataContractGenerated
	{
	}
}
