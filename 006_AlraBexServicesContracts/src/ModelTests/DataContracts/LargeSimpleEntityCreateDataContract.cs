using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityCreateDataContract: the hand-written part; members come from <see cref="LargeSimpleEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityCreateDataContract : LargeSimpleEntityCreateDataContractGenerated
	{
	}
}
