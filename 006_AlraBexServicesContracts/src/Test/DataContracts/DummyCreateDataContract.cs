using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyCreateDataContract: the hand-written part; members come from <see cref="DummyCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyCreateDataContract : DummyCreateDataContractGenerated
	{
	}
}
