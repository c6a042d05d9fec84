using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDRootEntityResponseMessage: the hand-written part; members come from <see cref="CUDRootEntityResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDRootEntityResponseMessage : CUDRootEntityResponseMessageGenerated
	{
	}
}
