using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp1DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp1DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp1DataContract : LargeSimpleEntityAttGrp1DataContractGenerated
	{
	}
}
