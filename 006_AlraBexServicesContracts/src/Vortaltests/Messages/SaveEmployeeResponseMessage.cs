using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// SaveEmployeeResponseMessage: the hand-written part; members come from <see cref="SaveEmployeeResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SaveEmployeeResponseMessage : SaveEmployeeResponseMessageGenerated
	{
	}
}
