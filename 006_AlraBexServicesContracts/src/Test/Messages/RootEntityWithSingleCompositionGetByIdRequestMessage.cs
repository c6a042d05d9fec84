using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityWithSingleCompositionGetByIdRequestMessage: the hand-written part; members come from <see cref="RootEntityWithSingleCompositionGetByIdRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityWithSingleCompositionGetByIdRequestMessage : RootEntityWithSingleCompositionGetByIdRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public RootEntityWithSingleCompositionGetByIdRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
