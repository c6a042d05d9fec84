using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitNumericBoxTestsModelRequestMessage: the hand-written part; members come from <see cref="InitNumericBoxTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitNumericBoxTestsModelRequestMessage : InitNumericBoxTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitNumericBoxTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
