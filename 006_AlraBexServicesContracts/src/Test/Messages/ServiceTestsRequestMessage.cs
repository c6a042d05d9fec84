using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ServiceTestsRequestMessage: the hand-written part; members come from <see cref="ServiceTestsRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ServiceTestsRequestMessage : ServiceTestsRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public ServiceTestsRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
