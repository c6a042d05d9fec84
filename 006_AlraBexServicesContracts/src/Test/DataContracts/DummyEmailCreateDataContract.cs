using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyEmailCreateDataContract: the hand-written part; members come from <see cref="DummyEmailCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyEmailCreateDataContract : DummyEmailCreateDataContractGenerated
	{
	}
}
