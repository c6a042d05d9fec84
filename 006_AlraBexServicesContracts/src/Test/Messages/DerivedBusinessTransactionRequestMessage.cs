using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DerivedBusinessTransactionRequestMessage: the hand-written part; members come from <see cref="DerivedBusinessTransactionRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DerivedBusinessTransactionRequestMessage : DerivedBusinessTransactionRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public DerivedBusinessTransactionRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
