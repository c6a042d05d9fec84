using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyRecursiveObjectDataContract: the hand-written part; members come from <see cref="DummyRecursiveObjectDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyRecursiveObjectDataContract : DummyRecursiveObjectDataContractGenerated
	{
	}
}
