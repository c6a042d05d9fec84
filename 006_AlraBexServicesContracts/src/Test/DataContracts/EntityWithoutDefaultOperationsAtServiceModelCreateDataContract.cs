using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// EntityWithoutDefaultOperationsAtServiceModelCreateDataContract: the hand-written part; members come from <see cref="EntityWithoutDefaultOperationsAtServiceModelCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EntityWithoutDefaultOperationsAtServiceModelCreateDataContract : EntityWithoutDefaultOperationsAtServiceModelCreateDataContractGenerated
	{
	}
}
