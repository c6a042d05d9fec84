using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityWithSingleCompositionGetByIdResponseMessage: the hand-written part; members come from <see cref="RootEntityWithSingleCompositionGetByIdResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityWithSingleCompositionGetByIdResponseMessage : RootEntityWithSingleCompositionGetByIdResponseMessageGenerated
	{
	}
}
