using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityUpdateDataContract: the hand-written part; members come from <see cref="LargeSimpleEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityUpdateDataContract : LargeSimpleEntityUpdateDataContractGenerated
	{
	}
}
