using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitRadioButtonGroupTestsModelRequestMessage: the hand-written part; members come from <see cref="InitRadioButtonGroupTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitRadioButtonGroupTestsModelRequestMessage : InitRadioButtonGroupTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitRadioButtonGroupTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
