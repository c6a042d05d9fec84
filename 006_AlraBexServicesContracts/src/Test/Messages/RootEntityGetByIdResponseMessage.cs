using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// RootEntityGetByIdResponseMessage: the hand-written part; members come from <see cref="RootEntityGetByIdResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RootEntityGetByIdResponseMessage : RootEntityGetByIdResponseMessageGenerated
	{
	}
}
