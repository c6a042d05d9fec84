using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// PrimitiveAttributesEntityCUDListDataContract: the hand-written part; members come from <see cref="PrimitiveAttributesEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class PrimitiveAttributesEntityCUDListDataContract : PrimitiveAttributesEntityCUDListDataContractGenerated
	{
	}
}
