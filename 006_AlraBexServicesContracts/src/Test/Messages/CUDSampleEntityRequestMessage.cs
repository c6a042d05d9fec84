using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDSampleEntityRequestMessage: the hand-written part; members come from <see cref="CUDSampleEntityRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDSampleEntityRequestMessage : CUDSampleEntityRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public CUDSampleEntityRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
