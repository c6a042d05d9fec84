using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyUpdateDataContract: the hand-written part; members come from <see cref="DummyUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyUpdateDataContract : DummyUpdateDataContractGenerated
	{
	}
}
