using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// PrimitiveAttributesEntityUpdateDataContract: the hand-written part; members come from <see cref="PrimitiveAttributesEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class PrimitiveAttributesEntityUpdateDataContract : PrimitiveAttributesEntityUpdateDataContractGenerated
	{
	}
}
