using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyRecursiveObjectCUDListDataContract: the hand-written part; members come from <see cref="DummyRecursiveObjectCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyRecursiveObjectCUDListDataContract : DummyRecursiveObjectCUDListDataContractGenerated
	{
	}
}
