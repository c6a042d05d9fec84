using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDWifeResponseMessage: the hand-written part; members come from <see cref="CUDWifeResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDWifeResponseMessage : CUDWifeResponseMessageGenerated
	{
	}
}
