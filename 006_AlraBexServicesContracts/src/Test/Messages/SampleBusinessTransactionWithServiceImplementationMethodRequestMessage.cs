using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// SampleBusinessTransactionWithServiceImplementationMethodRequestMessage: the hand-written part; members come from <see cref="SampleBusinessTransactionWithServiceImplementationMethodRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SampleBusinessTransactionWithServiceImplementationMethodRequestMessage : SampleBusinessTransactionWithServiceImplementationMethodRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public SampleBusinessTransactionWithServiceImplementationMethodRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
