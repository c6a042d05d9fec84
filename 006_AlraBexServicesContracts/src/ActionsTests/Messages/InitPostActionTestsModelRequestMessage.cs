using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ActionsTests.Generated;

namespace AlraBex.Services.Contracts.ActionsTests
{
	/// <summary>
	/// InitPostActionTestsModelRequestMessage: the hand-written part; members come from <see cref="InitPostActionTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitPostActionTestsModelRequestMessage : InitPostActionTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitPostActionTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
