using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// EmployeeSearchQueryResultSetDataContract: the hand-written part; members come from <see cref="EmployeeSearchQueryResultSetDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EmployeeSearchQueryResultSetDataContract : EmployeeSearchQueryResultSetDataContractGenerated
	{
	}
}
