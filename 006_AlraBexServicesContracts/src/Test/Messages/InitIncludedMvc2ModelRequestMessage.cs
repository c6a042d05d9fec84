using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitIncludedMvc2ModelRequestMessage: the hand-written part; members come from <see cref="InitIncludedMvc2ModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitIncludedMvc2ModelRequestMessage : InitIncludedMvc2ModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitIncludedMvc2ModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
