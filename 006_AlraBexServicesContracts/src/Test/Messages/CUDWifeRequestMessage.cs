using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDWifeRequestMessage: the hand-written part; members come from <see cref="CUDWifeRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDWifeRequestMessage : CUDWifeRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public CUDWifeRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
