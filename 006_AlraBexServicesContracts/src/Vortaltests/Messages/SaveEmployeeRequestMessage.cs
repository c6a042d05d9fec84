using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// SaveEmployeeRequestMessage: the hand-written part; members come from <see cref="SaveEmployeeRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SaveEmployeeRequestMessage : SaveEmployeeRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public SaveEmployeeRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
