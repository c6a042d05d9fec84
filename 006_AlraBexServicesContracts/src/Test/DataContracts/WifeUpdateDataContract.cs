using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// WifeUpdateDataContract: the hand-written part; members come from <see cref="WifeUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class WifeUpdateDataContract : WifeUpdateDataContractGenerated
	{
	}
}
