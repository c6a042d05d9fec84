using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InterfaceEntityBusinessTransactionResponseMessage: the hand-written part; members come from <see cref="InterfaceEntityBusinessTransactionResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InterfaceEntityBusinessTransactionResponseMessage : InterfaceEntityBusinessTransactionResponseMessageGenerated
	{
	}
}
