using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp5DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp5DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp5DataContract : LargeSimpleEntityAttGrp5DataContractGenerated
	{
	}
}
