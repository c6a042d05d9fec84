using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitModalDialogBoxTestsModelRequestMessage: the hand-written part; members come from <see cref="InitModalDialogBoxTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitModalDialogBoxTestsModelRequestMessage : InitModalDialogBoxTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitModalDialogBoxTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
