using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDAggregatedEntityRequestMessage: the hand-written part; members come from <see cref="CUDAggregatedEntityRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDAggregatedEntityRequestMessage : CUDAggregatedEntityRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public CUDAggregatedEntityRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
