using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDHusbandRequestMessage: the hand-written part; members come from <see cref="CUDHusbandRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDHusbandRequestMessage : CUDHusbandRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public CUDHusbandRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
