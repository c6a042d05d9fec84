using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitSingleIncludeNonPrimitiveValueBindTestModelRequestMessage: the hand-written part; members come from <see cref="InitSingleIncludeNonPrimitiveValueBindTestModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitSingleIncludeNonPrimitiveValueBindTestModelRequestMessage : InitSingleIncludeNonPrimitiveValueBindTestModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitSingleIncludeNonPrimitiveValueBindTestModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
