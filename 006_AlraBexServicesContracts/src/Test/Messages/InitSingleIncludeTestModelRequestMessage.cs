using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitSingleIncludeTestModelRequestMessage: the hand-written part; members come from <see cref="InitSingleIncludeTestModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitSingleIncludeTestModelRequestMessage : InitSingleIncludeTestModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitSingleIncludeTestModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
