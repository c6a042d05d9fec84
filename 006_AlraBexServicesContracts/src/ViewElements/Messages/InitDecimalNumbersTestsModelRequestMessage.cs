using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitDecimalNumbersTestsModelRequestMessage: the hand-written part; members come from <see cref="InitDecimalNumbersTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitDecimalNumbersTestsModelRequestMessage : InitDecimalNumbersTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitDecimalNumbersTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
