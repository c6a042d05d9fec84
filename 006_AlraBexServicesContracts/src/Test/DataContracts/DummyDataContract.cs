using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyDataContract: the hand-written part; members come from <see cref="DummyDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyDataContract : DummyDataContractGenerated
	{
	}
}
