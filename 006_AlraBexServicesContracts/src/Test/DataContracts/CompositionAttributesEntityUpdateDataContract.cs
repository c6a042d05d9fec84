using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionAttributesEntityUpdateDataContract: the hand-written part; members come from <see cref="CompositionAttributesEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionAttributesEntityUpdateDataContract : CompositionAttributesEntityUpdateDataContractGenerated
	{
	}
}
