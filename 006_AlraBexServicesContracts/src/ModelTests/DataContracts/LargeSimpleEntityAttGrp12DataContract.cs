using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp12DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp12DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp12DataContract : LargeSimpleEntityAttGrp12DataContractGenerated
	{
	}
}
