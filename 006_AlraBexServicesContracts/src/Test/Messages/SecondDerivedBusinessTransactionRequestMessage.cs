using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// SecondDerivedBusinessTransactionRequestMessage: the hand-written part; members come from <see cref="SecondDerivedBusinessTransactionRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SecondDerivedBusinessTransactionRequestMessage : SecondDerivedBusinessTransactionRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public SecondDerivedBusinessTransactionRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
