using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp10DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp10DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp10DataContract : LargeSimpleEntityAttGrp10DataContractGenerated
	{
	}
}
