using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// InitTicketEditModelRequestMessage: the hand-written part; members come from <see cref="InitTicketEditModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitTicketEditModelRequestMessage : InitTicketEditModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitTicketEditModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
