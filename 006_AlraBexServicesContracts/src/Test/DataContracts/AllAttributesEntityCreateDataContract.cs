using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityCreateDataContract: the hand-written part; members come from <see cref="AllAttributesEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityCreateDataContract : AllAttributesEntityCreateDataContractGenerated
	{
	}
}
