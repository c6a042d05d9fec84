using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DummyEmailCUDListDataContract: the hand-written part; members come from <see cref="DummyEmailCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DummyEmailCUDListDataContract : DummyEmailCUDListDataContractGenerated
	{
	}
}
