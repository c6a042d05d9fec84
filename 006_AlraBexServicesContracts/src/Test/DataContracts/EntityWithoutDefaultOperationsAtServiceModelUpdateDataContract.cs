using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract: the hand-written part; members come from <see cref="EntityWithoutDefaultOperationsAtServiceModelUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EntityWithoutDefaultOperationsAtServiceModelUpdateDataContract : EntityWithoutDefaultOperationsAtServiceModelUpdateDataContractGenerated
	{
	}
}
