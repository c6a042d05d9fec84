using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityCUDListDataContract: the hand-written part; members come from <see cref="LargeSimpleEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityCUDListDataContract : LargeSimpleEntityCUDListDataContractGenerated
	{
	}
}
