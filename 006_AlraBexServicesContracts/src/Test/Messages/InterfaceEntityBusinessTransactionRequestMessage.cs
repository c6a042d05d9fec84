using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InterfaceEntityBusinessTransactionRequestMessage: the hand-written part; members come from <see cref="InterfaceEntityBusinessTransactionRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InterfaceEntityBusinessTransactionRequestMessage : InterfaceEntityBusinessTransactionRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InterfaceEntityBusinessTransactionRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
