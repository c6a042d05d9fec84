using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// JoinQueryInjectionCUDListDataContract: the hand-written part; members come from <see cref="JoinQueryInjectionCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class JoinQueryInjectionCUDListDataContract : JoinQueryInjectionCUDListDataContractGenerated
	{
	}
}
