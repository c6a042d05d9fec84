using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ThirdDerivedBusinessTransactionRequestMessage: the hand-written part; members come from <see cref="ThirdDerivedBusinessTransactionRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ThirdDerivedBusinessTransactionRequestMessage : ThirdDerivedBusinessTransactionRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public ThirdDerivedBusinessTransactionRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
