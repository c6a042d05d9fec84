using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityChildUpdateDataContract: the hand-written part; members come from <see cref="AllAttributesEntityChildUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityChildUpdateDataContract : AllAttributesEntityChildUpdateDataContractGenerated
	{
	}
}
