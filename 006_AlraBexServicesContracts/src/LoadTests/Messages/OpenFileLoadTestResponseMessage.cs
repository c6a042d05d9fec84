using System.Runtime.Serialization;
using AlraBex.Services.Contracts.LoadTests.Generated;

namespace AlraBex.Services.Contracts.LoadTests
{
	/// <summary>
	/// OpenFileLoadTestResponseMessage: the hand-written part; members come from <see cref="OpenFileLoadTestResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class OpenFileLoadTestResponseMessage : OpenFileLoadTestResponseMessageGenerated
	{
	}
}
