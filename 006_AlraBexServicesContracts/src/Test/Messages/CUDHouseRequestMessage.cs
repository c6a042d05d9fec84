using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDHouseRequestMessage: the hand-written part; members come from <see cref="CUDHouseRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDHouseRequestMessage : CUDHouseRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public CUDHouseRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
