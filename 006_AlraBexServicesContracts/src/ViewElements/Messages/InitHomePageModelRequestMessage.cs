using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitHomePageModelRequestMessage: the hand-written part; members come from <see cref="InitHomePageModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitHomePageModelRequestMessage : InitHomePageModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitHomePageModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
