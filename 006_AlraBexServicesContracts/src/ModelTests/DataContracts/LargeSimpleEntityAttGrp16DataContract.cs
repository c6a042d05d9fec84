using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp16DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp16DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp16DataContract : LargeSimpleEntityAttGrp16DataContractGenerated
	{
	}
}
