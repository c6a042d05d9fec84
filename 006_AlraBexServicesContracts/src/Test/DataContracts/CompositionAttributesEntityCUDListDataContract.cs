using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CompositionAttributesEntityCUDListDataContract: the hand-written part; members come from <see cref="CompositionAttributesEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositionAttributesEntityCUDListDataContract : CompositionAttributesEntityCUDListDataContractGenerated
	{
	}
}
