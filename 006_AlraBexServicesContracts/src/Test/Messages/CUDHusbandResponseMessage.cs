using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDHusbandResponseMessage: the hand-written part; members come from <see cref="CUDHusbandResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDHusbandResponseMessage : CUDHusbandResponseMessageGenerated
	{
	}
}
