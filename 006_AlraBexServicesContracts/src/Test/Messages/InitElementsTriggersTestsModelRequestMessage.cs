using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitElementsTriggersTestsModelRequestMessage: the hand-written part; members come from <see cref="InitElementsTriggersTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitElementsTriggersTestsModelRequestMessage : InitElementsTriggersTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitElementsTriggersTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
