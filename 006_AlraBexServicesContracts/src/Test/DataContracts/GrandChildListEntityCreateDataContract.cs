using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// GrandChildListEntityCreateDataContract: the hand-written part; members come from <see cref="GrandChildListEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class GrandChildListEntityCreateDataContract : GrandChildListEntityCreateDataContractGenerated
	{
	}
}
