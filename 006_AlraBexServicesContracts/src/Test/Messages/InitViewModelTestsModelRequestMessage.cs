using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitViewModelTestsModelRequestMessage: the hand-written part; members come from <see cref="InitViewModelTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitViewModelTestsModelRequestMessage : InitViewModelTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitViewModelTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
