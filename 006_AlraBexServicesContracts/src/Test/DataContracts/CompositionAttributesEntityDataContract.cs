using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionAttributesEntityDataContract: the hand-written part; members come from <see cref="CompositionAttributesEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionAttributesEntityDataContract : CompositionAttributesEntityDataContractGenerated
	{
	}
}
