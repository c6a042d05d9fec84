using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// InitEmployeeEditModelRequestMessage: the hand-written part; members come from <see cref="InitEmployeeEditModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitEmployeeEditModelRequestMessage : InitEmployeeEditModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitEmployeeEditModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
