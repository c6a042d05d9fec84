using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitActionsSampleModelRequestMessage: the hand-written part; members come from <see cref="InitActionsSampleModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitActionsSampleModelRequestMessage : InitActionsSampleModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitActionsSampleModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
