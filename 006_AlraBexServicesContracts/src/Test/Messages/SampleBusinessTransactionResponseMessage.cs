using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// SampleBusinessTransactionResponseMessage: the hand-written part; members come from <see cref="SampleBusinessTransactionResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SampleBusinessTransactionResponseMessage : SampleBusinessTransactionResponseMessageGenerated
	{
	}
}
