using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityCreateDataContract: the hand-written part; members come from <see cref="RootEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityCreateDataContract : RootEntityCreateDataContractGenerated
	{
	}
}
