using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyRecursiveObjectCreateDataContract: the hand-written part; members come from <see cref="DummyRecursiveObjectCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyRecursiveObjectCreateDataContract : DummyRecursiveObjectCreateDataContractGenerated
	{
	}
}
