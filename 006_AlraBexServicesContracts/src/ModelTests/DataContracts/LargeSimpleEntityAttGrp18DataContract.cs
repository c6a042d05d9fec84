using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp18DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp18DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp18DataContract : LargeSimpleEntityAttGrp18DataContractGenerated
	{
	}
}
