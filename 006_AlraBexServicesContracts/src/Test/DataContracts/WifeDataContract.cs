using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// WifeDataContract: the hand-written part; members come from <see cref="WifeDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class WifeDataContract : WifeDataContractGenerated
	{
	}
}
