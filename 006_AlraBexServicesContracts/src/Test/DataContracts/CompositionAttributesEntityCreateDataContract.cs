using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionAttributesEntityCreateDataContract: the hand-written part; members come from <see cref="CompositionAttributesEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionAttributesEntityCreateDataContract : CompositionAttributesEntityCreateDataContractGenerated
	{
	}
}
