using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ActionsTests.Generated;

namespace AlraBex.Services.Contracts.ActionsTests
{
	/// <summary>
	/// InitPostActionTestsModelResponseMessage: the hand-written part; members come from <see cref="InitPostActionTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitPostActionTestsModelResponseMessage : InitPostActionTestsModelResponseMessageGenerated
	{
	}
}
