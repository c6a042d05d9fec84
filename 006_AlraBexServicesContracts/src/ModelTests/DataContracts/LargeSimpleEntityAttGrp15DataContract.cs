using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp15DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp15DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp15DataContract : LargeSimpleEntityAttGrp15DataContractGenerated
	{
	}
}
