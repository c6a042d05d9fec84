using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitSingleIncludeNonPrimitiveValueBindTestModelResponseMessage: the hand-written part; members come from <see cref="InitSingleIncludeNonPrimitiveValueBindTestModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitSingleIncludeNonPrimitiveValueBindTestModelResponseMessage : InitSingleIncludeNonPrimitiveValueBindTestModelResponseMessageGenerated
	{
	}
}
