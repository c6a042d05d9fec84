using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityMultipleChildDataContract: the hand-written part; members come from <see cref="AllAttributesEntityMultipleChildDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityMultipleChildDataContract : AllAttributesEntityMultipleChildDataContractGenerated
	{
	}
}
