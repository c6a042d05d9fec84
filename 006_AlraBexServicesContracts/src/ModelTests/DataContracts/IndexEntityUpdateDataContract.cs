using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// IndexEntityUpdateDataContract: the hand-written part; members come from <see cref="IndexEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class IndexEntityUpdateDataContract : IndexEntityUpdateDataContractGenerated
	{
	}
}
