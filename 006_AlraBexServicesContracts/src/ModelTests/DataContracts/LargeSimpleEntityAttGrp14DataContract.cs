using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp14DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp14DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp14DataContract : LargeSimpleEntityAttGrp14DataContractGenerated
	{
	}
}
