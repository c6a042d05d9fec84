using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// InitEmployeeCreateModelResponseMessage: the hand-written part; members come from <see cref="InitEmployeeCreateModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitEmployeeCreateModelResponseMessage : InitEmployeeCreateModelResponseMessageGenerated
	{
	}
}
