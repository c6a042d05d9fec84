using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityDataContract: the hand-written part; members come from <see cref="AllAttributesEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityDataContract : AllAttributesEntityDataContractGenerated
	{
	}
}
