using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDNonPersistedAttributesEntityRequestMessage: the hand-written part; members come from <see cref="CUDNonPersistedAttributesEntityRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDNonPersistedAttributesEntityRequestMessage : CUDNonPersistedAttributesEntityRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public CUDNonPersistedAttributesEntityRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
