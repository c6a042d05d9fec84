using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitMvcViewCurrencyBoxTestsModelRequestMessage: the hand-written part; members come from <see cref="InitMvcViewCurrencyBoxTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitMvcViewCurrencyBoxTestsModelRequestMessage : InitMvcViewCurrencyBoxTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitMvcViewCurrencyBoxTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
