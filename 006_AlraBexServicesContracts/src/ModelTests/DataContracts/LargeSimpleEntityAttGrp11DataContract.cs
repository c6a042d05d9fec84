using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// LargeSimpleEntityAttGrp11DataContract: the hand-written part; members come from <see cref="LargeSimpleEntityAttGrp11DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class LargeSimpleEntityAttGrp11DataContract : LargeSimpleEntityAttGrp11DataContractGenerated
	{
	}
}
