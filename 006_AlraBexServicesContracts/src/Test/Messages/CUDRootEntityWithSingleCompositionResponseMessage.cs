using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDRootEntityWithSingleCompositionResponseMessage: the hand-written part; members come from <see cref="CUDRootEntityWithSingleCompositionResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDRootEntityWithSingleCompositionResponseMessage : CUDRootEntityWithSingleCompositionResponseMessageGenerated
	{
	}
}
