using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyCUDListDataContract: the hand-written part; members come from <see cref="DummyCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyCUDListDataContract : DummyCUDListDataContractGenerated
	{
	}
}
