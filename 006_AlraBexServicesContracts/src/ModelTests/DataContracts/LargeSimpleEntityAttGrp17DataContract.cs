using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp17DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp17DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp17DataContract : LargeSimpleEntityAttGrp17DataContractGenerated
	{
	}
}
