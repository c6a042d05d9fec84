using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// IndexEntityCUDListDataContract: the hand-written part; members come from <see cref="IndexEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class IndexEntityCUDListDataContract : IndexEntityCUDListDataContractGenerated
	{
	}
}
