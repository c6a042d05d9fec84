using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyEmailDataContract: the hand-written part; members come from <see cref="DummyEmailDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyEmailDataContract : DummyEmailDataContractGenerated
	{
	}
}
