using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// IndexEntityDataContract: the hand-written part; members come from <see cref="IndexEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class IndexEntityDataContract : IndexEntityDataContractGenerated
	{
	}
}
