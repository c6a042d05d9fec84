using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitBlockUISampleModelRequestMessage: the hand-written part; members come from <see cref="InitBlockUISampleModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitBlockUISampleModelRequestMessage : InitBlockUISampleModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitBlockUISampleModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
