using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// JoinQueryInjectionDataContract: the hand-written part; members come from <see cref="JoinQueryInjectionDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class JoinQueryInjectionDataContract : JoinQueryInjectionDataContractGenerated
	{
	}
}
