using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitSingleIncludeTestModelResponseMessage: the hand-written part; members come from <see cref="InitSingleIncludeTestModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitSingleIncludeTestModelResponseMessage : InitSingleIncludeTestModelResponseMessageGenerated
	{
	}
}
