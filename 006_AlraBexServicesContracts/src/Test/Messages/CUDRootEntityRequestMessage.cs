using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDRootEntityRequestMessage: the hand-written part; members come from <see cref="CUDRootEntityRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDRootEntityRequestMessage : CUDRootEntityRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public CUDRootEntityRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
