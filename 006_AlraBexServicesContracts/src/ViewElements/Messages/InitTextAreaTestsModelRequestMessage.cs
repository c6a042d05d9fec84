using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitTextAreaTestsModelRequestMessage: the hand-written part; members come from <see cref="InitTextAreaTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitTextAreaTestsModelRequestMessage : InitTextAreaTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitTextAreaTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
