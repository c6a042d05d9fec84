using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// JoinQueryInjectionCreateDataContract: the hand-written part; members come from <see cref="JoinQueryInjectionCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class JoinQueryInjectionCreateDataContract : JoinQueryInjectionCreateDataContractGenerated
	{
	}
}
