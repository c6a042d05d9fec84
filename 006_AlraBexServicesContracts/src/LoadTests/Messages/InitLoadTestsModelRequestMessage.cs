using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.LoadTests.Generated;

namespace AlraBex.Services.Contracts.LoadTests
{
	/// <summary>
	/// InitLoadTestsModelRequestMessage: the hand-written part; members come from <see cref="InitLoadTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitLoadTestsModelRequestMessage : InitLoadTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitLoadTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
