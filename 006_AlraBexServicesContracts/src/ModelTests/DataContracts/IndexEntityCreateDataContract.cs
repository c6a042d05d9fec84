using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// IndexEntityCreateDataContract: the hand-written part; members come from <see cref="IndexEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class IndexEntityCreateDataContract : IndexEntityCreateDataContractGenerated
	{
	}
}
