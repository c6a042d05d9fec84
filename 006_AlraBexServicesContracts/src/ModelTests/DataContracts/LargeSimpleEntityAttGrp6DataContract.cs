using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp6DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp6DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp6DataContract : LargeSimpleEntityAttGrp6DataContractGenerated
	{
	}
}
