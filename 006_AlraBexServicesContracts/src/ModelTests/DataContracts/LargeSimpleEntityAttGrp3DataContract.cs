using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp3DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp3DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp3DataContract : LargeSimpleEntityAttGrp3DataContractGenerated
	{
	}
}
