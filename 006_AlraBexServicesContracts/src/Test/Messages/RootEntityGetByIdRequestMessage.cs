using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityGetByIdRequestMessage: the hand-written part; members come from <see cref="RootEntityGetByIdRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityGetByIdRequestMessage : RootEntityGetByIdRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public RootEntityGetByIdRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
