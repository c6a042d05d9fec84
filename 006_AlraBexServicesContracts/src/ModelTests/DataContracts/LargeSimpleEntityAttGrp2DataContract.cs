using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp2DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp2DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp2DataContract : LargeSimpleEntityAttGrp2DataContractGenerated
	{
	}
}
