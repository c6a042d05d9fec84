using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitAutoRefreshSampleModelRequestMessage: the hand-written part; members come from <see cref="InitAutoRefreshSampleModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitAutoRefreshSampleModelRequestMessage : InitAutoRefreshSampleModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitAutoRefreshSampleModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
