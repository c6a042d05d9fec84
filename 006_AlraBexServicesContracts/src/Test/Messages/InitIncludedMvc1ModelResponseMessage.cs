using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitIncludedMvc1ModelResponseMessage: the hand-written part; members come from <see cref="InitIncludedMvc1ModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitIncludedMvc1ModelResponseMessage : InitIncludedMvc1ModelResponseMessageGenerated
	{
	}
}
