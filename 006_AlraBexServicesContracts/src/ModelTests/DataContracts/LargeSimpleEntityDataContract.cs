using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityDataContract: the hand-written part; members come from <see cref="LargeSimpleEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityDataContract : LargeSimpleEntityDataContractGenerated
	{
	}
}
