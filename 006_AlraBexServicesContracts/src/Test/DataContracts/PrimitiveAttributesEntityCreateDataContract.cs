using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// PrimitiveAttributesEntityCreateDataContract: the hand-written part; members come from <see cref="PrimitiveAttributesEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class PrimitiveAttributesEntityCreateDataContract : PrimitiveAttributesEntityCreateDataContractGenerated
	{
	}
}
