using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// EmployeeSearchRequestMessage: the hand-written part; members come from <see cref="EmployeeSearchRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class EmployeeSearchRequestMessage : EmployeeSearchRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public EmployeeSearchRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
