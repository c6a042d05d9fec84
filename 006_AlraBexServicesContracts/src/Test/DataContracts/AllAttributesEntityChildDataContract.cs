using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityChildDataContract: the hand-written part; members come from <see cref="AllAttributesEntityChildDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityChildDataContract : AllAttributesEntityChildDataContractGenerated
	{
	}
}
