using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityUpdateDataContract: the hand-written part; members come from <see cref="AllAttributesEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityUpdateDataContract : AllAttributesEntityUpdateDataContractGenerated
	{
	}
}
