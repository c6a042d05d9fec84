using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp8DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp8DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp8DataContract : LargeSimpleEntityAttGrp8DataContractGenerated
	{
	}
}
