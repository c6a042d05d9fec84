using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ValidationEntityCUDListDataContract: the hand-written part; members come from <see cref="ValidationEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ValidationEntityCUDListDataContract : ValidationEntityCUDListDataContractGenerated
	{
	}
}
