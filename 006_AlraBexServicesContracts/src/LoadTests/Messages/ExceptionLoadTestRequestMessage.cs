using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.LoadTests.Generated;

namespace AlraBex.Services.Contracts.LoadTests
{
	/// <summary>
	/// ExceptionLoadTestRequestMessage: the hand-written part; members come from <see cref="ExceptionLoadTestRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ExceptionLoadTestRequestMessage : ExceptionLoadTestRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public ExceptionLoadTestRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
