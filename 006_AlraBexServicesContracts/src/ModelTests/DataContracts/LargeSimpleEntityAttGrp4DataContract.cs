using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp4DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp4DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp4DataContract : LargeSimpleEntityAttGrp4DataContractGenerated
	{
	}
}
