using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// InitEmployeeEditModelResponseMessage: the hand-written part; members come from <see cref="InitEmployeeEditModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitEmployeeEditModelResponseMessage : InitEmployeeEditModelResponseMessageGenerated
	{
	}
}
