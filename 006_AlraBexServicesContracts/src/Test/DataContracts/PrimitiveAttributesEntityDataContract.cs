using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// PrimitiveAttributesEntityDataContract: the hand-written part; members come from <see cref="PrimitiveAttributesEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class PrimitiveAttributesEntityDataContract : PrimitiveAttributesEntityDataContractGenerated
	{
	}
}
