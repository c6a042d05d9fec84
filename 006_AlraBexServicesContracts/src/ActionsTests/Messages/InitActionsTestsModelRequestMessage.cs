using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ActionsTests.Generated;

namespace AlraBex.Services.Contracts.ActionsTests
{
	/// <summary>
	/// InitActionsTestsModelRequestMessage: the hand-written part; members come from <see cref="InitActionsTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitActionsTestsModelRequestMessage : InitActionsTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitActionsTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
