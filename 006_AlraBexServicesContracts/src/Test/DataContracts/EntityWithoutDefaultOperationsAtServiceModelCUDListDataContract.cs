using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// EntityWithoutDefaultOperationsAtServiceModelCUDListDataContract: the hand-written part; members come from <see cref="EntityWithoutDefaultOperationsAtServiceModelCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EntityWithoutDefaultOperationsAtServiceModelCUDListDataContract : EntityWithoutDefaultOperationsAtServiceModelCUDListDataContractGenerated
	{
	}
}
