using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// SecondDerivedBusinessTransactionResponseMessage: the hand-written part; members come from <see cref="SecondDerivedBusinessTransactionResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SecondDerivedBusinessTransactionResponseMessage : SecondDerivedBusinessTransactionResponseMessageGenerated
	{
	}
}
