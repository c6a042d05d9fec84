using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ThirdDerivedBusinessTransactionResponseMessage: the hand-written part; members come from <see cref="ThirdDerivedBusinessTransactionResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ThirdDerivedBusinessTransactionResponseMessage : ThirdDerivedBusinessTransactionResponseMessageGenerated
	{
	}
}
