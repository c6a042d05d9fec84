using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityChildCreateDataContract: the hand-written part; members come from <see cref="AllAttributesEntityChildCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityChildCreateDataContract : AllAttributesEntityChildCreateDataContractGenerated
	{
	}
}
