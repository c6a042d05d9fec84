using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp13DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp13DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp13DataContract : LargeSimpleEntityAttGrp13DataContractGenerated
	{
	}
}
