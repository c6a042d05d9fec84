using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityMultipleChildCreateDataContract: the hand-written part; members come from <see cref="AllAttributesEntityMultipleChildCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityMultipleChildCreateDataContract : AllAttributesEntityMultipleChildCreateDataContractGenerated
	{
	}
}
