using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// InitTicketEditModelResponseMessage: the hand-written part; members come from <see cref="InitTicketEditModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitTicketEditModelResponseMessage : InitTicketEditModelResponseMessageGenerated
	{
	}
}
