using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// EmployeeSearchQueryParametersDataContract: the hand-written part; members come from <see cref="EmployeeSearchQueryParametersDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EmployeeSearchQueryParametersDataContract : EmployeeSearchQueryParametersDataContractGenerated
	{
	}
}
