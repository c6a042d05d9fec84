using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDHouseResponseMessage: the hand-written part; members come from <see cref="CUDHouseResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDHouseResponseMessage : CUDHouseResponseMessageGenerated
	{
	}
}
