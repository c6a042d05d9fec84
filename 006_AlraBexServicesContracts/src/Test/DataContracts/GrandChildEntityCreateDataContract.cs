using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// GrandChildEntityCreateDataContract: the hand-written part; members come from <see cref="GrandChildEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class GrandChildEntityCreateDataContract : GrandChildEntityCreateDataContractGenerated
	{
	}
}
