using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// SampleBusinessTransactionWithServiceImplementationMethodResponseMessage: the hand-written part; members come from <see cref="SampleBusinessTransactionWithServiceImplementationMethodResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SampleBusinessTransactionWithServiceImplementationMethodResponseMessage : SampleBusinessTransactionWithServiceImplementationMethodResponseMessageGenerated
	{
	}
}
