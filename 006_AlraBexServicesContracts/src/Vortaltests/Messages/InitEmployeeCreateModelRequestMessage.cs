using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// InitEmployeeCreateModelRequestMessage: the hand-written part; members come from <see cref="InitEmployeeCreateModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitEmployeeCreateModelRequestMessage : InitEmployeeCreateModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitEmployeeCreateModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
