using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDAggregatedEntityResponseMessage: the hand-written part; members come from <see cref="CUDAggregatedEntityResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDAggregatedEntityResponseMessage : CUDAggregatedEntityResponseMessageGenerated
	{
	}
}
