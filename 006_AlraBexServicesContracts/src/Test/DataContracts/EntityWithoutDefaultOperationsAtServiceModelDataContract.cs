using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// EntityWithoutDefaultOperationsAtServiceModelDataContract: the hand-written part; members come from <see cref="EntityWithoutDefaultOperationsAtServiceModelDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EntityWithoutDefaultOperationsAtServiceModelDataContract : EntityWithoutDefaultOperationsAtServiceModelDataContractGenerated
	{
	}
}
