using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitDateTimeBoxTestsModelRequestMessage: the hand-written part; members come from <see cref="InitDateTimeBoxTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitDateTimeBoxTestsModelRequestMessage : InitDateTimeBoxTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitDateTimeBoxTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
