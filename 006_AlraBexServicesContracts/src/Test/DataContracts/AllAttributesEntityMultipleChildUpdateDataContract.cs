using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityMultipleChildUpdateDataContract: the hand-written part; members come from <see cref="AllAttributesEntityMultipleChildUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityMultipleChildUpdateDataContract : AllAttributesEntityMultipleChildUpdateDataContractGenerated
	{
	}
}
