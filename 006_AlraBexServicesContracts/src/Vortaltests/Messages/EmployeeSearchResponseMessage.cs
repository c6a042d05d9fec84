using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// EmployeeSearchResponseMessage: the hand-written part; members come from <see cref="EmployeeSearchResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EmployeeSearchResponseMessage : EmployeeSearchResponseMessageGenerated
	{
	}
}
