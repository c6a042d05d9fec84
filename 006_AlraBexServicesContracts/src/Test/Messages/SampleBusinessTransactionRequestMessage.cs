using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// SampleBusinessTransactionRequestMessage: the hand-written part; members come from <see cref="SampleBusinessTransactionRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SampleBusinessTransactionRequestMessage : SampleBusinessTransactionRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public SampleBusinessTransactionRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
