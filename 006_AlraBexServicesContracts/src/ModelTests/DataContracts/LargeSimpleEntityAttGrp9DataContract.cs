using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp9DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp9DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp9DataContract : LargeSimpleEntityAttGrp9DataContractGenerated
	{
	}
}
