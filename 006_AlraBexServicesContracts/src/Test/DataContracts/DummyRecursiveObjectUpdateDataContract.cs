using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyRecursiveObjectUpdateDataContract: the hand-written part; members come from <see cref="DummyRecursiveObjectUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyRecursiveObjectUpdateDataContract : DummyRecursiveObjectUpdateDataContractGenerated
	{
	}
}
