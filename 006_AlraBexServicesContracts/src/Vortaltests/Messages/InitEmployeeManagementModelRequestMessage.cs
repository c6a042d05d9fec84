using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// InitEmployeeManagementModelRequestMessage: the hand-written part; members come from <see cref="InitEmployeeManagementModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitEmployeeManagementModelRequestMessage : InitEmployeeManagementModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitEmployeeManagementModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
