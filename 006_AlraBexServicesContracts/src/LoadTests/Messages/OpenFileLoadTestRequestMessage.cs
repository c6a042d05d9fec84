using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.LoadTests.Generated;

namespace AlraBex.Services.Contracts.LoadTests
{
	/// <summary>
	/// OpenFileLoadTestRequestMessage: the hand-written part; members come from <see cref="OpenFileLoadTestRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class OpenFileLoadTestRequestMessage : OpenFileLoadTestRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public OpenFileLoadTestRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
