using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitIncludeInRepeaterTestModelRequestMessage: the hand-written part; members come from <see cref="InitIncludeInRepeaterTestModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitIncludeInRepeaterTestModelRequestMessage : InitIncludeInRepeaterTestModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitIncludeInRepeaterTestModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
