using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// WifeCUDListDataContract: the hand-written part; members come from <see cref="WifeCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class WifeCUDListDataContract : WifeCUDListDataContractGenerated
	{
	}
}
