using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// JoinQueryInjectionUpdateDataContract: the hand-written part; members come from <see cref="JoinQueryInjectionUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class JoinQueryInjectionUpdateDataContract : JoinQueryInjectionUpdateDataContractGenerated
	{
	}
}
