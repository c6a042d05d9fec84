using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDSampleEntityResponseMessage: the hand-written part; members come from <see cref="CUDSampleEntityResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDSampleEntityResponseMessage : CUDSampleEntityResponseMessageGenerated
	{
	}
}
