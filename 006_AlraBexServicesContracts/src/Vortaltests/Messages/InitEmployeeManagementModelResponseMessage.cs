using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// InitEmployeeManagementModelResponseMessage: the hand-written part; members come from <see cref="InitEmployeeManagementModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitEmployeeManagementModelResponseMessage : InitEmployeeManagementModelResponseMessageGenerated
	{
	}
}
