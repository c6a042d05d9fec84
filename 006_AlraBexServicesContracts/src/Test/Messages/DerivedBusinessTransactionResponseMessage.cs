using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// DerivedBusinessTransactionResponseMessage: the hand-written part; members come from <see cref="DerivedBusinessTransactionResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class DerivedBusinessTransactionResponseMessage : DerivedBusinessTransactionResponseMessageGenerated
	{
	}
}
