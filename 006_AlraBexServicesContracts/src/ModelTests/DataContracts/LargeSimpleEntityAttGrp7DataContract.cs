using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp7DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp7DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp7DataContract : LargeSimpleEntityAttGrp7DataContractGenerated
	{
	}
}
