using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDRootEntityWithSingleCompositionRequestMessage: the hand-written part; members come from <see cref="CUDRootEntityWithSingleCompositionRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDRootEntityWithSingleCompositionRequestMessage : CUDRootEntityWithSingleCompositionRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public CUDRootEntityWithSingleCompositionRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
