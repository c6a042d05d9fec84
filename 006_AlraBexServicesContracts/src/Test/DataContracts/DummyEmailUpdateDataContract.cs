using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyEmailUpdateDataContract: the hand-written part; members come from <see cref="DummyEmailUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyEmailUpdateDataContract : DummyEmailUpdateDataContractGenerated
	{
	}
}
