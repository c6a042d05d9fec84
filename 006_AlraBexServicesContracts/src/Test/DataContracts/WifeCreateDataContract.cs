using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// WifeCreateDataContract: the hand-written part; members come from <see cref="WifeCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class WifeCreateDataContract : WifeCreateDataContractGenerated
	{
	}
}
