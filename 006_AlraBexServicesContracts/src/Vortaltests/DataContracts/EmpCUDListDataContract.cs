using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// EmpCUDListDataContract: the hand-written part; members come from <see cref="EmpCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EmpCUDListDataContract : EmpCUDListDataContractGenerated
	{
	}
}
