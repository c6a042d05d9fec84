using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitIncludedMvc2ModelResponseMessage: the hand-written part; members come from <see cref="InitIncludedMvc2ModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitIncludedMvc2ModelResponseMessage : InitIncludedMvc2ModelResponseMessageGenerated
	{
	}
}
