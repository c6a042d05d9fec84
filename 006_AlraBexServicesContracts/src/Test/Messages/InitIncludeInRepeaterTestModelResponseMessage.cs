using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitIncludeInRepeaterTestModelResponseMessage: the hand-written part; members come from <see cref="InitIncludeInRepeaterTestModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitIncludeInRepeaterTestModelResponseMessage : InitIncludeInRepeaterTestModelResponseMessageGenerated
	{
	}
}
